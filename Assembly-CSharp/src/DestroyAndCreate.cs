/*
 * After destroyTime seconds, replaces this object with a copy of go at its pose.
 */
using UnityEngine;

public class DestroyAndCreate : MonoBehaviour {
	public GameObject go;
	public float		destroyTime = 5.0f;
	
	Transform myTransform;
	// Use this for initialization
	void Start () {
		myTransform = transform;
	
		// Invoke finds dac by its name string.
		Invoke("dac", destroyTime);
	}
	
	void dac(){
		
	
		GameObject.Instantiate(
			go, 
			myTransform.position, 
			myTransform.rotation);
		Destroy(this.gameObject);	
	}
}
