/*
 * Forwards NGUI's OnClick message for this object's collider to the onColliderClicked callback,
 * when one is assigned.
 */
using UnityEngine;

public class BackColliderListener : MonoBehaviour {
	public delegate void OnColliderClicked();
	public OnColliderClicked onColliderClicked;
	
	// Use this for initialization
	void Start () {
	}
	
	/**
		* 当点击了组件就会调用此方法，注意这个方法的名字不要写错
		*/
	void OnClick() {
		//嗯，不要忘记调用委托
		if(onColliderClicked != null) {
			onColliderClicked();
		}
	} 	
}
