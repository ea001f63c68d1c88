/*
 * Clears NeedReExcute, then points at the copy's remaining-pet count label and finishes when that
 * label is clicked.
 */
using com.obrevel.xy.modules.player.data;
using com.obrevel.xy.modules.pet.dto;
using UnityEngine;

public class GuideFindMonsterInCopy : BaseGuideAction
{
	public GuideFindMonsterInCopy()
	{
	}

	protected override void DoExcute()
	{
		NeedReExcute = false;
		GameObject findObject = GameObject.Find("TopRightCopy/Remainder/RemainPetCountLbl");
        PointToGameObject.Instance.PointTo(findObject, OnGuidePause, null, null, I18nMessagesManager.gettext("点击这里寻找妖灵"), guideTimeCount: 60);
	}
	
	private void OnGuidePause()
	{
		Finish();
	}
}
