/*
 * Activates every listed GameObject in Start unless the current quality level index is 0.
 */
using UnityEngine;
using System.Collections.Generic;

public class par_set_change : MonoBehaviour {

	public List<GameObject> gos = new List<GameObject>();
	void Start () 
	{
		if( QualitySettings.GetQualityLevel() != 0)
		{
			change();
		}
	}
	
    void change()
	{
		foreach(GameObject go in gos)
		{
			go.SetActive(true);
		}
	}
}
