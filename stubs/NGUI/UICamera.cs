// Small replacement for the NGUI library (UICamera): the UI camera's event sender. There is no input
// device, so the host hands the events in: Click(go) does what a tap on go does, Type(go, text)
// what typing into go does.
using System.Collections.Generic;
using UnityEngine;

public class UICamera : MonoBehaviour
{
	static List<UICamera> mList = new List<UICamera>();
	static GameObject mSelected;

	/// <summary>
	/// The camera of the first active UICamera.
	/// </summary>
	public static Camera mainCamera
	{
		get
		{
			foreach (UICamera cam in mList)
			{
				if (cam != null && cam.enabled && NGUITools.GetActive(cam.gameObject)) return cam.GetComponent<Camera>();
			}
			return null;
		}
	}

	/// <summary>
	/// The camera that sends the events: there is one UI camera.
	/// </summary>
	public static Camera currentCamera { get { return mainCamera; } }

	/// <summary>
	/// The object that has the focus; a change tells the old one OnSelect(false) and the new one
	/// OnSelect(true).
	/// </summary>
	public static GameObject selectedObject
	{
		get { return mSelected; }
		set
		{
			if (mSelected == value) return;
			GameObject old = mSelected;
			mSelected = value;
			if (old != null) old.SendMessage("OnSelect", false, SendMessageOptions.DontRequireReceiver);
			if (value != null) value.SendMessage("OnSelect", true, SendMessageOptions.DontRequireReceiver);
		}
	}

	void Awake()
	{
		mList.Add(this);
	}

	void OnDestroy()
	{
		mList.Remove(this);
	}

	/// <summary>
	/// A tap on go: OnPress(true), focus, OnPress(false), OnClick. An inactive object, a disabled
	/// collider or a disabled button takes no tap; returns whether go took it.
	/// </summary>
	public static bool Click(GameObject go)
	{
		if (!NGUITools.GetActive(go)) return false;
		Collider col = go.GetComponent<Collider>();
		if (col != null && !col.enabled) return false;
		UIButton button = go.GetComponent<UIButton>();
		if (button != null && !button.isEnabled) return false;
		go.SendMessage("OnPress", true, SendMessageOptions.DontRequireReceiver);
		selectedObject = go;
		go.SendMessage("OnPress", false, SendMessageOptions.DontRequireReceiver);
		go.SendMessage("OnClick", SendMessageOptions.DontRequireReceiver);
		return true;
	}

	/// <summary>
	/// Typing text into go: go takes the focus and gets OnInput(text); "\n" submits, "\b" erases.
	/// </summary>
	public static void Type(GameObject go, string text)
	{
		if (!NGUITools.GetActive(go)) return;
		selectedObject = go;
		go.SendMessage("OnInput", text, SendMessageOptions.DontRequireReceiver);
	}
}
