/*
 * Multiplies this object's local scale, and the minimum and maximum particle size of each non-null
 * listed emitter, by the same factor.
 */
using UnityEngine;

public class ScaleEmitter : MonoBehaviour {
	
	public Transform[] trans;

	void Start () {
	
	}
	
	void P_ScaleEmitter(float per)
	{
		gameObject.transform.localScale *=per;
		foreach(Transform t in trans)
		{
			if(t != null)
			{
				t.particleEmitter.minSize *=per;
				t.particleEmitter.maxSize *=per;
			}
		}
	}
}
