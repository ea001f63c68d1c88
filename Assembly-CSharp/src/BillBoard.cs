/*
 * Two billboard behaviours turn their object toward a camera each frame, then add a spin angle
 * that grows by _RotSpeed degrees per second. When no camera is assigned, Start searches for one
 * named MainCamera; if none is found, both stay idle.
 */
using UnityEngine;

public class BBFull : MonoBehaviour {
	public	Camera		_Camera;
	public	float		_Rot = 0.0f;
	public	float		_RotSpeed = 0.0f;

	void	Start () {
		if ( null == _Camera ) {
			Object[] cameras = FindObjectsOfType( typeof(Camera) );
			for ( int i = 0; i < cameras.Length; ++i ) {
				// The loop does not break, so if several cameras match, the last one wins.
				if ( cameras[i].name.Equals( "MainCamera" ) ) {
					_Camera = cameras[i] as Camera;
				}
			}
		}
		
		if ( _Camera != null ) {
			Quaternion	localRot = Quaternion.Euler( 0.0f, _Rot, 0.0f );

			transform.LookAt( _Camera.transform.position );
			transform.rotation = transform.rotation * localRot;					
		}
	}


	void	Update () {
		if ( null != _Camera ) {
			float	delta = Time.deltaTime;		
			_Rot = _Rot + delta * _RotSpeed;
			
			// Start spins about Y, but this spins about local Z, the axis LookAt has just pointed
			// at the camera.
			Quaternion	localRot = Quaternion.Euler( 0.0f, 0.0f, _Rot );		  
			transform.LookAt( _Camera.transform.position );
			transform.rotation = transform.rotation * localRot;				
		}
	}
}

public class BBLockY : MonoBehaviour {
	public	Camera		_Camera;
	public	float		_Rot = 0.0f;
	public	float		_RotSpeed = 0.0f;
	
	void	Start () {
		if ( null == _Camera ) {
			Object[] cameras = FindObjectsOfType( typeof(Camera) );
			for ( int i = 0; i < cameras.Length; ++i ) {
				if ( cameras[i].name.Equals( "MainCamera" ) ) {
					_Camera = cameras[i] as Camera;
				}
			}
		}
		
		if ( _Camera != null ) {
			Quaternion	localRot = Quaternion.Euler( 0.0f, _Rot, 0.0f );
			
			Vector3 	camPos = _Camera.transform.position;
			// Setting the target to the object's own height keeps the look direction horizontal,
			// so the object turns only about Y.
			camPos.y = transform.position.y;
			transform.LookAt( camPos );
			transform.rotation = transform.rotation * localRot;					
		}
	}

	void	Update () {
		if ( null != _Camera ) {
			float	delta = Time.deltaTime;		
			_Rot = _Rot + delta * _RotSpeed;
			
			Quaternion	localRot = Quaternion.Euler( 0.0f, _Rot, 0.0f );		
			Vector3 	camPos = _Camera.transform.position;
			camPos.y = transform.position.y;			
			transform.LookAt( camPos );
			transform.rotation = transform.rotation * localRot;				
		}
	}
}
