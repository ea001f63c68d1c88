/*
 * Points at BattleButton with the tip at the left top and passes Finish itself as the callback;
 * KeepGuide is empty.
 */
using UnityEngine;

public class BattleGuideRound1 : BaseGuideAction 
{
	protected override void DoExcute()
	{
		GameObject target = GameObject.Find("BattleButton");
		PointToGameObject.Instance.PointTo(target, Finish, null, null, I18nMessagesManager.gettext("点击开战本回合自动托管"), 0, 0, false, true, GuideTipDirection.LeftTop);
	}
	
	public void KeepGuide()
	{
	}
}
