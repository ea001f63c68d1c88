/*
 * Every frame, copies this object's world and local position and rotation (rotations as Euler
 * angles) into public fields, using the Transform cached in Start.
 */
using UnityEngine;


public class ReadWorldPos : MonoBehaviour
{
    Transform mTransform;
    public Vector3 WorldPos;
    public Vector3 WorldRotation;
    public Vector3 LocalPos;
    public Vector3 LocalRotation;
	// Use this for initialization
	void Start ()
    {
        mTransform = this.transform;
	}
	
	// Update is called once per frame
	void Update ()
    {
        WorldPos = mTransform.position;
        WorldRotation = mTransform.rotation.eulerAngles;
        LocalPos = mTransform.localPosition;
        LocalRotation = mTransform.localRotation.eulerAngles;
	}
}
