/*
 * Points at the newbie activity button with a reward prompt and finishes immediately, without
 * waiting for a click.
 */
using UnityEngine;

public class GuideNewGuy : BaseGuideAction
{
	public GuideNewGuy()
	{
		
	}
	
	override protected void DoExcute()
	{	
        GameObject iconPane = Utility.GetGameObjectWithNameLink("MainUIObject", "TopLeftAnchor/ActivityGroup/4_NewBieButton");
		string msg = I18nMessagesManager.gettext("领取奖励");
		PointToGameObject.Instance.PointTo(iconPane,null,null,null,msg,0,0,false,false,
		                                   GuideTipDirection.Auto,0f,3);
		
		Finish();
	}
}
