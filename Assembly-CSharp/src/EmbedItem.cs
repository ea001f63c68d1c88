/*
 * Socket widget: SetEnable shows the foreground overlay only when the socket is disabled. Start
 * adds a collider only to enabled sockets, so locked ones get no input.
 */
using UnityEngine;

public class EmbedItem : MonoBehaviour
{
	public UISprite _background;
	public UISprite _foreground;
	public UISprite _icon;
	private bool mIsEnabled;

	private int mPosition;
	public int position
	{
		get{return mPosition;}
		set{mPosition=value;}
	}
	
	public void SetEnable(bool enabled_)
	{
		NGUITools.SetActive (_foreground.gameObject,!enabled_);
		mIsEnabled=enabled_;
	}

	void Start()
	{
		if(mIsEnabled)
		{
			NGUITools.AddWidgetCollider(gameObject);
		}
	}
}
