/*
 * Holds the label and sprite that derived items such as TextImageCheckItem fill in.
 */
using UnityEngine;

public class TextImageItem:MonoBehaviour
{
	public UILabel _label;
	
	public UISprite _sprite;
}
