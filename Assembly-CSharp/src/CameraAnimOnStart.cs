using UnityEngine;

public class CameraAnimOnStart : MonoBehaviour {
	public int id;
	
	// Use this for initialization
	void Start () {
		// Needs a main camera that carries CameraAnim; neither is checked here.
		Camera.main.GetComponent<CameraAnim>().playAnim(id);
	}
}
