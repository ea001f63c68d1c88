/*
 * Exposes the last-woken instance as a static Instance that holds its own GameObject and the
 * Camera on cameraUI.
 */
using UnityEngine;

public class RootUI : MonoBehaviour {

	[HideInInspector]
	public GameObject rootUI;
	public GameObject cameraUI;
	public GameObject anchorUI;

	[HideInInspector]
	public Camera uiCamera;

	private static RootUI _instance = null;
	public static RootUI Instance {
		get {
			return _instance;
		}
	}

	void Awake() {
		_instance = this;
		rootUI = gameObject;
	}

	// Use this for initialization
	void Start () {
		if(cameraUI != null)
		{
			// uiCamera stays null before Start runs, and also when cameraUI is unset.
			uiCamera = cameraUI.GetComponent<Camera>();
		}
	}
}
