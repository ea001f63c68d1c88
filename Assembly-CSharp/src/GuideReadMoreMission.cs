/*
 * Points the player at the mission button and, once it is clicked, at a tab of the daily mission
 * panel, then finishes without awaiting that tab click.
 */
using UnityEngine;

public class GuideReadMoreMission : BaseGuideAction
{
	public GuideReadMoreMission()
		: base()
	{
	}
	
	protected override void DoExcute()
	{
		GameObject mainBtn = Utility.GetGameObjectWithNameLink("MissionGuideAnchor", "MissionBtn/Button");
		PointToGameObject.Instance.PointTo(mainBtn, OnReadMoreMission, OnGuidePause, null, I18nMessagesManager.gettext("查看更多任务"),0,0,true);
	}

	private void OnReadMoreMission()
	{
		GameObject go = Utility.GetGameObjectWithNameLink("SingleDailyMissionPanel(Clone)", "TabPanel/TabBar/2TabButton_Tab_Daily_AcceptAboutTask");
		PointToGameObject.Instance.PointTo(go, null, OnGuidePause, null, I18nMessagesManager.gettext("查看可接任务"));
		// Finishes without waiting for the tab click.
		Finish();
	}
	
	/// <summary>
	/// Also reached when a pause happens on the first step.
	/// </summary>
	private void OnGuidePause()
	{
		Finish();
	}
}
