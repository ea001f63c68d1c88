/*
 * Each frame, moves this object so its wing or rider point lands on the bound transform, and
 * copies that transform's rotation.
 */
using UnityEngine;
using System.Collections.Generic;

public class BipPoint : MonoBehaviour {
		  
	public 	List<Transform>			strangePoints    = new List<Transform>();

	public  List<Transform>			wuqidian;
	public	Transform				wingPoint;
	public	Transform				beattackedPoint;
	public	Transform				riderPoint;
	public	Transform				wingBindTrans;
	public	Transform				riderBindTrans;
	public 	Transform				headPoint;
	
	// Update is called once per frame
	void Update () {
		if(wingBindTrans != null)
	  	{
	  		Vector3 vec3 = wingPoint.transform.position - wingBindTrans.position;
	  	
	  		// Shifting the root by this offset puts wingPoint on wingBindTrans; when both bindings
	  		// are set, the rider pass runs last and its rotation wins.
	  		gameObject.transform.position -= vec3;
	  		gameObject.transform.rotation = wingBindTrans.rotation;
	  	}
	  	
	  	if(riderBindTrans != null)
	  	{
	  		Vector3 vec3 = riderPoint.transform.position - riderBindTrans.position;
	  			  	
	  		gameObject.transform.position -= vec3;
	  		gameObject.transform.rotation = riderBindTrans.rotation;
	  	}
	}
}
