// Small replacement for the NGUI library (UICheckbox): a click toggles it. In a radio group (the
// checkboxes under radioButtonRoot) checking one unchecks the others, and a checked one stays
// checked unless optionCanBeNone. A change shows or hides checkSprite and is told to onStateChange
// and, by functionName, to eventReceiver (the checkbox's own object when none is set, as a saved view
// wires it).
using UnityEngine;

public class UICheckbox : MonoBehaviour
{
	public delegate void OnStateChange(bool state);

	public UISprite checkSprite;
	public bool startsChecked = false;
	public Transform radioButtonRoot;
	public bool optionCanBeNone = false;
	public bool instantTween = false;
	public GameObject eventReceiver;
	public string functionName = "OnActivate";
	public OnStateChange onStateChange;

	bool mChecked = false;
	bool mStarted = false;

	/// <summary>
	/// Before Start, setting it sets the starting state.
	/// </summary>
	public bool isChecked
	{
		get { return mStarted ? mChecked : startsChecked; }
		set
		{
			if (!mStarted) startsChecked = value;
			else Set(value, false);
		}
	}

	void Start()
	{
		mStarted = true;
		mChecked = !startsChecked;
		Set(startsChecked, true);
	}

	void OnClick()
	{
		if (enabled) isChecked = !isChecked;
	}

	void Set(bool state, bool force)
	{
		if (!force && !state && radioButtonRoot != null && !optionCanBeNone) return;
		if (mChecked == state) return;
		if (state && radioButtonRoot != null)
		{
			foreach (UICheckbox cb in radioButtonRoot.GetComponentsInChildren<UICheckbox>(true))
			{
				if (cb != this && cb.radioButtonRoot == radioButtonRoot) cb.Uncheck();
			}
		}
		mChecked = state;
		if (checkSprite != null) checkSprite.alpha = state ? 1f : 0f;
		if (onStateChange != null) onStateChange(state);
		if (!string.IsNullOrEmpty(functionName)) (eventReceiver != null ? eventReceiver : gameObject).SendMessage(functionName, state, SendMessageOptions.DontRequireReceiver);
	}

	void Uncheck()
	{
		if (!mStarted) startsChecked = false;
		else Set(false, true);
	}
}
