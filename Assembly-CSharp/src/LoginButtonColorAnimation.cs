/*
 * Copies the public red, green, blue and alpha fields onto a sliced sprite and a sprite every
 * frame, so animating those fields drives the button color.
 */
using UnityEngine;

public class LoginButtonColorAnimation : MonoBehaviour {
	
	public float red = 1f;
	
	public float green = 1f;
	
	public float blue = 1f;
	
	public float alpha = 1f;
	
	private UISlicedSprite sliceSprite;
	
	private UISprite uiSprite;
	// Use this for initialization
	void Awake () {
		// Each sprite is looked up on this object first and then on its children; one that is not
		// found is skipped in Update.
		sliceSprite = this.GetComponent<UISlicedSprite>();
		if(sliceSprite == null)
		{
			sliceSprite = this.GetComponentInChildren<UISlicedSprite>();
		}
		
		uiSprite = this.GetComponent<UISprite>();
		if(uiSprite == null)
		{
			uiSprite = this.GetComponentInChildren<UISprite>();
		}
		
	}
	
	void Update()
	{
		if(sliceSprite != null)
		{
			sliceSprite.color = new Color(red, green, blue, alpha);
        }
		if(uiSprite != null)
		{
			uiSprite.color = new Color(red, green, blue, alpha);
		}
	}
}
