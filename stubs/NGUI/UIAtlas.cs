// Small replacement for the NGUI library (UIAtlas): a blank placeholder atlas that keeps its name;
// every sprite asked of it is there, blank.
using UnityEngine;

public class UIAtlas : MonoBehaviour
{
	public class Sprite
	{
		public string name;
	}

	public Sprite GetSprite(string name)
	{
		if (string.IsNullOrEmpty(name)) return null;
		Sprite sprite = new Sprite();
		sprite.name = name;
		return sprite;
	}
}
