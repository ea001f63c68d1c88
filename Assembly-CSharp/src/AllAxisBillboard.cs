/*
 * Each frame, aligns the object with a camera, which defaults to the main camera.
 */
using UnityEngine;

public class AllAxisBillboard : MonoBehaviour
{
	public Camera m_Camera;
	
    Transform myTransform;

    void Awake()
    {
        if (!m_Camera)
        {
            m_Camera = Camera.main;
        }
        myTransform = transform;
    }
	
	void Update () 
	{
		if (!m_Camera)
		{
			return;
		}

		Transform mTransform = m_Camera.transform;
        // Forward points opposite the camera's forward and up matches the camera's up, so the
        // camera's roll is copied.
        myTransform.LookAt(myTransform.position + mTransform.rotation * Vector3.back, mTransform.rotation * Vector3.up);
	}
}
