/*
 * Points at the object named Trusteeship and calls Finish when PointTo invokes its callback.
 */
using UnityEngine;

public class BattleGuideAutoBattle : BaseGuideAction
{
	protected override void DoExcute()
	{
		GameObject target = GameObject.Find("Trusteeship");
		PointToGameObject.Instance.PointTo(target, OnBattleStart, null, null, I18nMessagesManager.gettext("点击自动托管战斗"));
	}
	
	void OnBattleStart()
	{
		Finish();
	}
}
