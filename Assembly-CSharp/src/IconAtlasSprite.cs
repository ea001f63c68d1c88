/*
 * Shows an item icon on this object's UISprite, loading the icon's atlas prefab only when the
 * current atlas name differs from the one the icon needs.
 */
using UnityEngine;

public class IconAtlasSprite : MonoBehaviour
{
	public string iconId;
	private UISprite sprite;

	void Start()
	{
		sprite = this.gameObject.GetComponent<UISprite>();
	}

	public void UpdateIcon(string icon)
	{
		// UpdateIcon may run before Start, so the sprite is also looked up here.
		if(sprite == null)
		{
			sprite = this.gameObject.GetComponent<UISprite>();
		}
		if(sprite != null)
		{
			this.iconId = AppUtils.getItemIcon(icon);
			if(sprite.atlas == null || sprite.atlas.name != AppUtils.GetIconAtlasName(iconId))
			{
				string path = "Atlas/icon/" + AppUtils.GetIconAtlas(iconId);
				GameObject atlasObject = ResourceLoader.Load(path, "prefab", false) as GameObject;
				if (atlasObject != null)
				{
					sprite.atlas = atlasObject.GetComponent<UIAtlas>();
				}
			}
			// The sprite name is set even if the atlas prefab failed to load, which keeps the
			// previous atlas.
			sprite.spriteName = iconId;
		}
	}

	public void CleanIcon()
	{
		if(sprite != null)
		{
			sprite.atlas = null;
			sprite.spriteName = null;
		}	
	}
}
