/*
 * Guides the player to the mount feature. If the quick-menu group is closed it first points at the
 * menu button, otherwise it starts at the head sprite; it then moves to the mount tab and finally
 * the riding button. pointGO holds the object currently pointed at, and each step passes the next
 * as its click callback and OnGuidePause to end the guide.
 */
using UnityEngine;

public class GuideOpenPetRiding : BaseGuideAction
{
	public GuideOpenPetRiding()
		: base()
	{
	
	}
	
	
	private GameObject pointGO;
	
	protected override void DoExcute()
	{
		NeedReExcute = true;
		GameObject OpenGroup = Utility.GetGameObjectWithNameLink("MainUIObject", "BottomLeftAnchor/MainBtn/OpenGroup");
		// activeSelf reads only the group's own flag, so an open group skips the menu-button step.
		if (!OpenGroup.activeSelf)
		{
			pointGO = Utility.GetGameObjectWithNameLink("MainUIObject", "BottomLeftAnchor/MainBtn/Button");
			// Only this first step passes the target itself as the fourth argument; later steps
			// pass null.
			PointToGameObject.Instance.PointTo(pointGO, OnClickMainBtn, OnGuidePause,pointGO, I18nMessagesManager.gettext("打开快捷菜单"));
		}
		else
		{
			OnClickMainBtn();
		}
	}
	
	private void OnClickMainBtn()
	{
		pointGO = Utility.GetGameObjectWithNameLink("MainUIObject", "TopLeftAnchor/PlayerInfoPane/PlayerInfoGroup/HeadSprite");
		PointToGameObject.Instance.PointTo(pointGO, OnOpenPetMountContent, OnGuidePause,null, I18nMessagesManager.gettext("使用【坐骑】功能"),0,0,true);
	}

    private void OnOpenPetMountContent()
    {
		// Cleared on reaching the mount tab, so an interruption at either earlier step leaves it
		// set.
		NeedReExcute = false;
        pointGO = Utility.GetGameObjectWithNameLink("SingleDailyMissionPanel(Clone)", "TabPanel/TabBar/3TabButton_Tab_Player_Mount");
        PointToGameObject.Instance.PointTo(pointGO, OnSelectRidingPet, OnGuidePause,null, I18nMessagesManager.gettext("查看角色坐骑"));
    }

	private void OnSelectRidingPet()
	{
		pointGO = Utility.GetGameObjectWithNameLink("PlayerPetMountContentPane(Clone)", "InfoPanel/rightContentAnchor/curPetInfoPan/PetRidingButton");
		PointToGameObject.Instance.PointTo(pointGO, null, OnGuidePause,null, I18nMessagesManager.gettext("尝试召唤坐骑"));
		// Finish follows immediately, so the riding button click is not awaited.
		Finish();
	}
	
	private void OnGuidePause()
	{
		Finish();
	}
}
