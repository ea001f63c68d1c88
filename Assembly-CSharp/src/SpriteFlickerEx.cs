/*
 * Blinks its GameObject for a set number of toggles and then leaves it active.
 */
using UnityEngine;

public class SpriteFlickerEx : MonoBehaviour 
{

    public int count;
    public bool autoPlay;

    public float repeatRate = 0.5f;
    // Use this for initialization
    void Start()
    {
        if (autoPlay)
        {
            Play(5);
        }
    }

    public void Play(int count = 5)
    {
        this.count = count;
        // A call while already flickering only replaces the remaining count, so the running
        // invocation continues with the new number.
        if (IsInvoking())
        {
            return;
        }

		InvokeRepeating ("flicker", 0, repeatRate);	
    }
    void flicker()
    {
        // Play(5) toggles five times, then on the sixth tick cancels and reactivates the object.
        if (count <= 0)
        {
            Stop();
            gameObject.SetActive(true);
            return;
        }
        gameObject.SetActive(!gameObject.activeSelf);
        count--;
    }

    public void Stop()
    {
        CancelInvoke("flicker");
    }
}
