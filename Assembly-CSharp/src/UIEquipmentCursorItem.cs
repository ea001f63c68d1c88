/*
 * Draws the icon, quality frame and count carried by the equipment cursor. Start remembers the
 * icon's starting atlas and sprite so that Clear can restore them while hiding everything. Set
 * swaps in a new icon and shows it.
 */
using UnityEngine;

public class UIEquipmentCursorItem : MonoBehaviour {

    public UISprite mQualitySprite;
    public UILabel mCountLabel;
    
    private UIAtlas mIconAtlas;
    private UISprite mIconSprite;
    private string mIconSpriteName = string.Empty;

	// Use this for initialization
	void Start () {
        mIconSprite = GetComponentInChildren<UISprite>();
        mIconAtlas = mIconSprite.atlas;
        mIconSpriteName = mIconSprite.spriteName;
	}
	
	public void SetCount(int count)
	{
	    mCountLabel.text = count.ToString();
	    // Counts of 1 or less are hidden, so only a stack of 2 or more shows its number.
	    mCountLabel.alpha = count > 1 ? 1.0f : 0.0f;
	}

	public void Set(UIAtlas iconAtlas, string iconSpriteName, int count, int quality)
	{
	    mIconSprite.atlas = iconAtlas;
	    mIconSprite.spriteName = iconSpriteName;
	    mIconSprite.MakePixelPerfect();
	    
	    SetCount(count);
	    
	    mQualitySprite.spriteName = "ItemQuality_" + quality;
	    
	    mIconSprite.alpha = 1.0f;
	    mQualitySprite.alpha = 1.0f;
	}
	
	public void Clear()
	{
        mIconSprite.atlas = this.mIconAtlas;
        mIconSprite.spriteName = this.mIconSpriteName;
	    mIconSprite.MakePixelPerfect();
	    
	    mIconSprite.alpha = 0.0f;
	    mCountLabel.alpha = 0.0f;
	    mQualitySprite.alpha = 0.0f;
	}
}
