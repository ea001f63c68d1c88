/*
 * Two-step guide that first points at CatchPetButton. Half a second after that callback it points
 * at BattleTargetHUD_Enemy with a catch-rate hint, and it finishes on the second callback.
 */
using UnityEngine;

public class BattleGuideCatchPet : BaseGuideAction 
{
	protected override void DoExcute()
	{
		GameObject target = GameObject.Find("CatchPetButton");
		PointToGameObject.Instance.PointTo(target, DelayCatchButtonShow, null, null, I18nMessagesManager.gettext("消耗契印力,[捕捉]妖灵"));
	}
	
	void DelayCatchButtonShow()
	{
		// Invoke looks the method up by name, so this string must match OnCatchButtonShow.
		Invoke("OnCatchButtonShow", 0.5f);
	}
	
	void OnCatchButtonShow()
	{
		GameObject target = GameObject.Find("BattleTargetHUD_Enemy");
		PointToGameObject.Instance.PointTo(target, OnClickCatchPet, null, null, I18nMessagesManager.gettext("亲昵：成功率很大\n平和：成功率较大\n中立：成功率略低\n警惕：成功率很低\n敌对：无法捕捉"), 0, -30, false, false);
	}
	
	void OnClickCatchPet()
	{
		Finish();
	}
}
