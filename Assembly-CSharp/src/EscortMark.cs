/*
 * Spins two child transforms in opposite directions every frame and caches the Mark sprite.
 */
using UnityEngine;

public class EscortMark : MonoBehaviour {
	public Transform zzLeft;
	public Transform zzRight;
	public UISprite mark;
	// Use this for initialization
	void Awake () {
		zzLeft = gameObject.transform.FindChild("zzLeft");
		zzRight = gameObject.transform.FindChild("zzRight");
		mark = gameObject.transform.FindChild("Mark").GetComponent<UISprite>();
	}
	
	// Update is called once per frame
	void Update () {
		// Each child turns 30 degrees per frame about z, with no deltaTime scaling, so the speed
		// follows the frame rate.
		if(zzLeft != null){
			zzLeft.Rotate(0.0f , 0.0f, -30.0f);
		}
		if(zzRight != null){
			zzRight.Rotate(0.0f, 0.0f, 30.0f);
		}
	}
}
