// Small replacement for the NGUI library (UIInput): an input box that shows its text in its label.
// Typed text (OnInput, see UICamera.Type) passes each character through validator ('\0' drops it);
// '\b' erases the last character and '\n' sends OnSubmit(text) to its object.
using UnityEngine;

public class UIInput : MonoBehaviour
{
	public delegate char Validator(string currentText, char nextChar);

	public Validator validator;

	[SerializeField] UILabel mLabel;
	[SerializeField] string mText = "";

	/// <summary>
	/// The label below the input; an input without one gets one.
	/// </summary>
	public UILabel label
	{
		get
		{
			if (mLabel == null) mLabel = GetComponentInChildren<UILabel>();
			if (mLabel == null) mLabel = NGUITools.AddWidget<UILabel>(gameObject);
			return mLabel;
		}
		set { mLabel = value; }
	}

	public string text
	{
		get { return mText; }
		set
		{
			mText = value ?? "";
			label.text = mText;
		}
	}

	void OnInput(string input)
	{
		if (!enabled || input == null) return;
		string s = mText;
		foreach (char ch in input)
		{
			if (ch == '\b')
			{
				if (s.Length > 0) s = s.Substring(0, s.Length - 1);
			}
			else if (ch == '\n' || ch == '\r')
			{
				text = s;
				gameObject.SendMessage("OnSubmit", s, SendMessageOptions.DontRequireReceiver);
			}
			else
			{
				char c = validator != null ? validator(s, ch) : ch;
				if (c != '\0') s += c;
			}
		}
		text = s;
	}
}
