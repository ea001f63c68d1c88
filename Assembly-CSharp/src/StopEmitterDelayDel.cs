/*
 * Stops emission on each listed particle emitter, then destroys this GameObject after delDelay
 * seconds, which defaults to 2.
 */
using UnityEngine;

public class StopEmitterDelayDel : MonoBehaviour {

	
	public Transform[] trans;
	
	public float delDelay = 2.0f;
	
	
	
	void Start () {
	
	}
	
	void P_StopEmitter()
	{
		foreach(Transform t in trans)
		{
			t.particleEmitter.emit =false;
		}
		Invoke("delSelf",delDelay);
	}
	
	void delSelf()
	{
		Destroy(gameObject);
	}
}
