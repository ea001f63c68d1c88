/*
 * Points at the Dongfu button, and once it is clicked points at the tower button and finishes at
 * once.
 */
using UnityEngine;

public class GuideOpenTower : BaseGuideAction
{
	public GuideOpenTower()
		: base()
	{
	}
	
	protected override void DoExcute()
	{
		NeedReExcute = true;
		GameObject mainBtn = Utility.GetGameObjectWithNameLink("MainUIObject", "BottomLeftAnchor/MainBtn/DongfuBtn");
		PointToGameObject.Instance.PointTo(mainBtn, OnDongfuClick, OnGuidePause,null, I18nMessagesManager.gettext("【延维塔】功能开启!"), 20,-20,true);
	}

	private void OnDongfuClick()
	{
		GameObject go = Utility.GetGameObjectWithNameLink("NewDongfuContainer", "Ywt_button");
		// This last prompt passes no pause callback, and Finish runs without waiting for the
		// click.
		PointToGameObject.Instance.PointTo(go, null, null, null, I18nMessagesManager.gettext("点击进入延维塔"));
		Finish();
	}
	
	private void OnGuidePause()
	{
		Finish();
	}
}
