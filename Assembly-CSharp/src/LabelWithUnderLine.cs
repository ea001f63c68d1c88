/*
 * Writes colored text into one label and a same-colored run of underscores into a second label,
 * which then reads as an underline, and moves the object to a local position. Both SetContent
 * overloads pass to DoActionForSetLbl; the overload without a position places the object at the
 * local origin.
 */
using UnityEngine;

public class LabelWithUnderLine : MonoBehaviour {

	public UILabel contentLabel;
	public UILabel underLineLabel;

	// Use this for initialization

	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void SetContent(string _contentStr, Vector3 _localPositin, string _labelColor = "ffffff", float _labelSize = 22f, UIWidget.Pivot _pivot = UIWidget.Pivot.Center)
	{
		DoActionForSetLbl( _contentStr,  _localPositin,  _labelColor,  _labelSize,  _pivot);
	}

	public void SetContent(string _contentStr, string _labelColor = "ffffff", float _labelSize = 22f, UIWidget.Pivot _pivot = UIWidget.Pivot.Center){
		DoActionForSetLbl( _contentStr, Vector3.zero,  _labelColor,  _labelSize,  _pivot);
	}

	private void DoActionForSetLbl(string _contentStr, Vector3 _localPositin, string _labelColor = "ffffff", float _labelSize = 22f, UIWidget.Pivot _pivot = UIWidget.Pivot.Center)
	{
		if(contentLabel != null)
		{
			// The text is wrapped in NGUI color markup, so "ff0000" with "Hi" gives [ff0000]Hi[-].
			// The size is applied as local scale.
			contentLabel.text = "[" + _labelColor +"]" + _contentStr + "[-]";
			contentLabel.transform.localScale = new Vector3(_labelSize,_labelSize,1);
			contentLabel.pivot = _pivot;
		}

		if(underLineLabel != null)
		{
			if(_contentStr != null && _contentStr.Length > 0)
			{
				string outputStr = string.Empty;
				// Two underscores per character: a 3-character string gives 6 underscores.
				for(int i=0;i<(_contentStr.Length * 2);i++)
				{
					outputStr += "_";
				}
				underLineLabel.text = "[" + _labelColor +"]" + outputStr;
			}
			else
			{
				// Null or empty content clears the underline.
				underLineLabel.text = string.Empty;
			}
			underLineLabel.pivot = _pivot;
		}
		
		this.transform.localPosition = _localPositin;
	}
}
