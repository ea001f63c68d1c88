/*
 * Every time the object is enabled, plays its UITweener forward and then resets it, if one is
 * attached.
 */
using UnityEngine;

public class ActiveTweenOnEnable : MonoBehaviour {
    
    private void OnEnable ()
    {
        UITweener tween = GetComponent<UITweener>();
        if(tween != null)
        {
            tween.Play(true);
            tween.Reset();
        }
    }
}
