/*
 * Points at the mission name so the player starts pathfinding, then finishes at once without
 * waiting for a click. When StandAloneModel.getCurrMode is true, the target is the offline mission
 * label under MainUIObject. Otherwise it is the object named 1_MissionGuideAnchor, looked up by
 * GameObject.Find.
 */
using UnityEngine;

public class GuideMissionPathFinder:BaseGuideAction
{
	public GuideMissionPathFinder()
	{
		
	}
	
	override protected void DoExcute()
	{
        if(StandAloneModel.getCurrMode()){
            GameObject missionPane = Utility.GetGameObjectWithNameLink("MainUIObject", "TopRightAnchor/TopRightAnchor_offline/MissionName");
            PointToGameObject.Instance.PointTo(missionPane, null, null, null, 
                                               I18nMessagesManager.gettext("点击任务名字开始寻路"), 0, 0, true, false, 
                                               GuideTipDirection.Auto, 0f, 1);
        }else{
            GameObject anchorPane = GameObject.Find("1_MissionGuideAnchor");
            PointToGameObject.Instance.PointTo(anchorPane, null, null, null,
                                               I18nMessagesManager.gettext("点击任务名字开始寻路"), 0f, 0f, true, false,
                                               GuideTipDirection.Auto, 0f, 60);
        }
		Finish();
	}
}
