/*
 * When destroyed, plays animation id on the main camera's CameraAnim, if both exist.
 */
using UnityEngine;

public class CameraAnimOnDestroy : MonoBehaviour {
	public int id;
	
	void OnDestroy () {
		Camera cam = Camera.main;
		if (cam == null) {
			return;
		}
		CameraAnim anim = cam.GetComponent<CameraAnim>();
		if (anim != null) {
			anim.playAnim(id);
		}
	}
}
