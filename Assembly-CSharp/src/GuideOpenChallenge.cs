/*
 * Points at the main Dongfu button with an opening notice. Clicking it leads to a pointer on the
 * Qkdz button, which has no callbacks, so the action then waits. KeepGuide points at the first
 * challenge cell's ChangeBtn and finishes right away. A pause from the first pointer ends the
 * action.
 */
using UnityEngine;

public class GuideOpenChallenge : BaseGuideAction
{
	public GuideOpenChallenge()
	{
		
	}
	
	override protected void DoExcute()
	{
		NeedReExcute = true;
		
        GameObject dongfuPane = Utility.GetGameObjectWithNameLink("MainUIObject", "BottomLeftAnchor/MainBtn/DongfuBtn");
		string msg = I18nMessagesManager.gettext("【乾坤斗阵】功能已开启");
		PointToGameObject.Instance.PointTo(dongfuPane, OnDongfuClick, OnGuidePause,null, msg, 20, -20, true,false,
                               GuideTipDirection.Auto,0f,60);
	}



	private void onHeadClickFinish()
	{
		
		// If the Dongfu container is already open, the tab pointer is skipped and the guide goes
		// straight to the Qkdz step.
		GameObject contentPane = GameObject.Find("DongfuContainer(Clone)");
		if (contentPane == null)
		{
			GameObject dongfuPane = Utility.GetGameObjectWithNameLink("NewMainModulePrefab(Clone)", "TabViewContainer/TabBarGroup/Dongfu");
			PointToGameObject.Instance.PointTo(dongfuPane, OnDongfuClick, OnGuidePause, null,
			                                   I18nMessagesManager.gettext("点击进入洞府"), 0, 0, false, false,
			                                   GuideTipDirection.Auto, 0f, 60);
		}
		else
		{
			OnDongfuClick();
		}
	}
	
	
	private void OnDongfuClick()
	{	
        GameObject friendHome = Utility.GetGameObjectWithNameLink("NewDongfuContainer", "Qkdz_button");
        PointToGameObject.Instance.PointTo(friendHome, null, null, null, I18nMessagesManager.gettext("点击进入乾坤斗阵"), 0,0,false,false,
                                           GuideTipDirection.Auto,0f,60);
    }

	public void KeepGuide()
	{
		GameObject yaoguangBtn = Utility.GetGameObjectWithNameLink("ChallengeContentPane","EnemyGroup/ChallengeCell_1/ChangeBtn");
		PointToGameObject.Instance.PointTo(yaoguangBtn, null,null,null,I18nMessagesManager.gettext("点击进入挑战"), 0,0,false,false,
		                                   GuideTipDirection.Auto,0f,60);
		// Finish runs as soon as the pointer appears, not after the challenge button is clicked.
		Finish();
	}
	
		
	private void OnGuidePause()
	{
		Finish();
	}
}
