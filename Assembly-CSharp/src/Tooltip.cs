/*
 * Shows a text tooltip that destroys its own game object when clicked or when the time given to
 * SetText has run out.
 */
using UnityEngine;

public class Tooltip : MonoBehaviour 
{
	private GameObject toolitipPanel;
	public UILabel label;
	public UILabel buttonLabel;
	
	// Use this for initialization
	void Start () {
		
	}
	
	private float showDuration = -1;
	
	// Update is called once per frame
	void Update () 
	{
		// Only a positive showTime counts down; the default -1, or 0, keeps the tooltip until it
		// is clicked.
		if (showDuration > 0)
		{
			showDuration -= Time.deltaTime;
			if (showDuration <= 0)
			{
				Hide();
			}
		}
	}
	
	void	OnClick()
	{
		Hide();
	}
	
	void	Hide()
	{
		GameObject.Destroy(gameObject);
	}
	
	public void	SetText(string	str, string buttonLabel, float showTime = -1)
	{
		label.multiLine = true;
		label.text = str;
		if (this.buttonLabel != null)
		{
			this.buttonLabel.text = buttonLabel;
		}
		showDuration = showTime;
	}
}
