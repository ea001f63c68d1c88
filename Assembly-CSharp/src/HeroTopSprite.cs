/*
 * Spins two optional decorations around the hero portrait and lets callers swap the portrait
 * sprite. Start caches the transforms of whichever decorations are assigned. Update turns them by
 * -30 and +30 degrees about Z on every frame, so the spin speed depends on the frame rate.
 */
using UnityEngine;
/// <summary>
/// Hero top sprite.
/// </summary>
public class HeroTopSprite : MonoBehaviour 
{
	public GameObject zzLeft;
	
	public GameObject zzRight;
	
	public UISprite pictureSprite;
	
	private Transform leftTransform;
	
	private Transform rightTransform;

    void Start()
	{
		if (zzLeft != null)
		{
			leftTransform = zzLeft.transform;
		}
		
		if (zzRight != null)
		{
			rightTransform = zzRight.transform;
		}
	}
	
	void Update()
	{
		if (zzLeft != null && gameObject.activeSelf)
		{
			leftTransform.Rotate(0,0,-30);
		}

        if (zzRight != null && gameObject.activeSelf)
		{
			rightTransform.Rotate(0, 0, 30);
		}
	}

    /// <summary>
    /// 更改主角头像
    /// </summary>
    /// <param name="_spriteName">头像名称</param>
    public void ChangePictureSprtie(string _spriteName)
    {
        if (pictureSprite != null)
        {
            pictureSprite.spriteName = _spriteName;
        }
    }
}
