/*
 * Shows a pet face on this object's UISprite by loading the pet's atlas prefab and setting the
 * face sprite name.
 */
using UnityEngine;

public class PetAtlasSprite : MonoBehaviour
{
	public string iconId;//保存表格里的icon id 字段
	private UISprite sprite;

	void Start()
	{
		sprite = this.gameObject.GetComponent<UISprite>();
	}

	public void UpdateIcon(int petId)
	{
		if(sprite == null)
		{
			sprite = this.gameObject.GetComponent<UISprite>();
		}
		if(sprite != null)
		{
			this.iconId = AppUtils.getPetFaceIcon(petId);
			// The atlas prefab is loaded on every call. If it fails to load, neither the atlas nor
			// the sprite name changes, although iconId is already updated.
			string path = "Atlas/pet/" + AppUtils.GetPetFaceAtlas(petId);//存放路径应该是转化好的图集所在路径
			GameObject atlasObject = ResourceLoader.Load(path, "prefab", false) as GameObject;
			if (atlasObject != null)
			{
				sprite.atlas = atlasObject.GetComponent<UIAtlas>();
				sprite.spriteName = iconId;
			}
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
