/*
 * Points at the 4_NewBieButton in the main UI's activity group with a fixed tip and finishes at
 * once, without waiting for a click or checking that the button was found.
 */
using com.obrevel.xy.modules.player.data;
using com.obrevel.xy.modules.pet.dto;
using UnityEngine;

public class GuideJuBaoPot : BaseGuideAction { 

	public GuideJuBaoPot() : base()
	{
	}

	protected override void DoExcute()
	{
		GameObject point = Utility.GetGameObjectWithNameLink("MainUIObject", "TopLeftAnchor/ActivityGroup/4_NewBieButton");
		string tip = I18nMessagesManager.gettext("撒点元宝种子收货大元宝");
        // Passes guideTimeCount 3 like GuideAutoHandUp, where the other pointers pass 60.
        PointToGameObject.Instance.PointTo(point, null, null, null, tip, 0, 0, false, false, GuideTipDirection.Auto, guideTimeCount: 3);
		Finish();	
	}
}
