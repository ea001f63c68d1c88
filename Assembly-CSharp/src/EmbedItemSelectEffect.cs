/*
 * Selection feedback for a gem icon: selecting tweens it to 62 units over 0.2s and greys it;
 * unselecting snaps it back to 64 units and white.
 */
using UnityEngine;

public class EmbedItemSelectEffect : MonoBehaviour
{
	public UISprite iconSprite;
	
	private void OnSelectEffect()
	{
		iTween.ScaleTo(iconSprite.gameObject,new Vector3(62,62,1),0.2f);
		iconSprite.color=new Color(143,143,143)/255;
	}
	private void OnUnselectEffect()
	{
		iTween.ScaleTo(iconSprite.gameObject,new Vector3(64,64,1),0f);
		iconSprite.color=new Color(255,255,255)/255;
	}
}
