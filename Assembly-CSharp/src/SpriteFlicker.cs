/*
 * Blinks its GameObject by toggling it active and inactive every time seconds, from Play until
 * Stop; the isPlaying flag keeps repeated Play calls from stacking invocations.
 */
using UnityEngine;

public class SpriteFlicker : MonoBehaviour 
{
    public bool autoPlay;
    bool isPlaying;

    public float time = 0.5f;
    // Use this for initialization
    void Start()
    {
        if (autoPlay)
        {
            Play();
        }
    }

    public void Play()
    {
        if (!isPlaying)
        {
            InvokeRepeating("flicker", 0, time);
            isPlaying = true;
        }
    }
    void flicker() 
    {
        gameObject.SetActive(!gameObject.activeSelf);
    }

    public void Stop()
    {
        CancelInvoke("flicker");
        isPlaying = false;
    }
}
