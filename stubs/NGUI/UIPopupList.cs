// Small replacement for the NGUI library (UIPopupList): keeps its items and selection; a click opens
// or closes the list (nothing is drawn on dropDownPanel). A new selection is sent by functionName
// to eventReceiver; at Start the list sends its starting selection (the first item when none is set).
using System.Collections.Generic;
using UnityEngine;

public class UIPopupList : MonoBehaviour
{
	public List<string> items = new List<string>();
	public UIPanel dropDownPanel;
	public GameObject eventReceiver;
	public string functionName = "OnSelectionChange";

	[SerializeField] string mSelection;
	bool mOpen;

	public bool isOpen { get { return mOpen; } }

	public string selection
	{
		get { return mSelection; }
		set
		{
			if (mSelection == value) return;
			mSelection = value;
			if (eventReceiver != null && !string.IsNullOrEmpty(functionName))
			{
				eventReceiver.SendMessage(functionName, value, SendMessageOptions.DontRequireReceiver);
			}
		}
	}

	void Start()
	{
		string s = string.IsNullOrEmpty(mSelection) ? (items.Count > 0 ? items[0] : null) : mSelection;
		mSelection = null;
		if (s != null) selection = s;
	}

	void OnClick()
	{
		if (enabled) mOpen = !mOpen;
	}
}
