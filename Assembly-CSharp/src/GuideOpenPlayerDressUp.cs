/*
 * Guides the player to wear a costume. If the quick-menu group is closed it first points at the
 * menu button, otherwise it starts at the head sprite; it then moves to the cloth item in the
 * player info pane and then the change-equip button. Each step passes the next as its click
 * callback and OnGuidePause to end the guide.
 */
using UnityEngine;

public class GuideOpenPlayerDressUp : BaseGuideAction
{
	public GuideOpenPlayerDressUp()
		: base()
	{
	
	}
	
	
	private GameObject pointGO;
	
	protected override void DoExcute()
	{
		NeedReExcute = true;
		GameObject OpenGroup = Utility.GetGameObjectWithNameLink("MainUIObject", "BottomLeftAnchor/MainBtn/OpenGroup");
		// An already open group skips the menu-button step and goes straight to the head sprite.
		if (!OpenGroup.activeSelf)
		{
			pointGO = Utility.GetGameObjectWithNameLink("MainUIObject", "BottomLeftAnchor/MainBtn/Button");
			PointToGameObject.Instance.PointTo(pointGO, OnClickMainBtn, OnGuidePause,pointGO, I18nMessagesManager.gettext("获得了师门赠送的【时装】"));
		}
		else
		{
			OnClickMainBtn();
		}
	}
	
	private void OnClickMainBtn()
	{
		pointGO = Utility.GetGameObjectWithNameLink("MainUIObject", "TopLeftAnchor/PlayerInfoPane/PlayerInfoGroup/HeadSprite");
		PointToGameObject.Instance.PointTo(pointGO, OnPlayerInfoClick, OnGuidePause,null, I18nMessagesManager.gettext("点击打开【角色-时装】界面"),0,0,true);
	}
	
    private void OnPlayerInfoClick()
	{
        pointGO = Utility.GetGameObjectWithNameLink("PlayerInfoContentPane(Clone)", "InfoPanel/ClothsPanel/ClothItem");
        // This is the only step that sets an explicit tip direction, RightBottom.
        PointToGameObject.Instance.PointTo(pointGO, OnSelectClothItem, OnGuidePause, null, I18nMessagesManager.gettext("查看时装-裙甲"), 0, 0, false, false, GuideTipDirection.RightBottom);
	}

    private void OnSelectClothItem()
    {
		// Cleared only at the final step, so stopping at any earlier step leaves it set.
		NeedReExcute = false;
        pointGO = Utility.GetGameObjectWithNameLink("ChangeEquipContainer(Clone)", "ChangeEQButton");
        PointToGameObject.Instance.PointTo(pointGO, null, OnGuidePause, null, I18nMessagesManager.gettext("点击穿戴时装"));
		// Finish runs without waiting for the equip button click.
		Finish();
    }
	
	private void OnGuidePause()
	{
		Finish();
	}
}
