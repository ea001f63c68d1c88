/*
 * Points at the same newbie button as GuideNewGuy, but with a goal-reward prompt, and finishes
 * immediately without waiting for a click.
 */
using UnityEngine;

public class GuideNewGuySevenDay : BaseGuideAction
{
	public GuideNewGuySevenDay()
	{
		
	}
	
	override protected void DoExcute()
	{	
        GameObject iconPane = Utility.GetGameObjectWithNameLink("MainUIObject", "TopLeftAnchor/ActivityGroup/4_NewBieButton");
		string msg = I18nMessagesManager.gettext("有可完成的目标奖励");
		PointToGameObject.Instance.PointTo(iconPane,null,null,null,msg,0,0,false,false,
		                                   GuideTipDirection.Auto,0f,3);
		
		Finish();
	}
}
