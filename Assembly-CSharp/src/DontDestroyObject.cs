/*
 * Marks the attached GameObject in Awake so that it survives scene loads.
 */
using UnityEngine;

public class DontDestroyObject : MonoBehaviour
{

	private void Awake ()
	{
        DontDestroyOnLoad( this.gameObject );
	}
	
}
