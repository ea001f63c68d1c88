/*
 * Points an arrow sprite to match a popup list: 0 degrees while the list is open, 180 while it is
 * closed, checked on Start and again on each click. When no popup is assigned, Start looks for one
 * on the same object and logs an error if none is found.
 */
using UnityEngine;

public class PopupArrow : MonoBehaviour {
	
	public  UISprite   arrowSprite;
	public  UIPopupList popup;
	
	// Use this for initialization 
	void Start ()
	{
		if(popup == null)
		{
			popup = gameObject.GetComponent<UIPopupList>();		
		}
		
		if(popup == null)
		{
			Debug.LogError("PopupArrow controller can't find Popuplist");
			return;
		}
		
		ChangeArrowState();
	}
	
	void OnClick ()
	{
		ChangeArrowState();	
	}
	
	void ChangeArrowState()
	{
	if(popup.isOpen)
		{
			arrowSprite.transform.localEulerAngles =  new Vector3(0, 0, 0);
		}	
	else
		{
			arrowSprite.transform.localEulerAngles =  new Vector3(0, 0, 180);	
		}
	}
}
