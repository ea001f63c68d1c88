/*
 * Stops a weapon trail after a delay: Init stores the trail, and each Play starts its own timer
 * that calls StopTrail if one was set.
 */
using UnityEngine;
using System.Collections;

public class TrailEffectTime : MonoBehaviour 
{
	MeleeWeaponTrail mWeaponTrail;


    public void Init(MeleeWeaponTrail mwt)
	{
		mWeaponTrail = mwt; 
	}
	
    public void Play(float delayTime)
    {
        StartCoroutine(StopEffect(delayTime));
    }
    IEnumerator StopEffect(float delayTime)
    {
        yield return new WaitForSeconds(delayTime);
        if (mWeaponTrail != null)
        {
			mWeaponTrail.StopTrail();
        }
    }

}
