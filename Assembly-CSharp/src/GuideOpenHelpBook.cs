/*
 * Leads the player through opening the packet, selecting item cell 25002, using it and closing the
 * journal window; each click triggers the next pointer. The action finishes when the close button
 * is clicked. On any pause, the whole chain restarts while the player's mission 1010604 exists
 * with status 1; otherwise the action finishes.
 */
using UnityEngine;
using com.obrevel.xy.modules.mission.dto;

public class GuideOpenHelpBook : BaseGuideAction
{
	public GuideOpenHelpBook()
	{
		
	}
	
	override protected void DoExcute()
	{	
        GameObject packetPane = Utility.GetGameObjectWithNameLink("MainUIObject", "BottomLeftAnchor/MainBtn/OpenGroup/BtnGroup/1/5_Packet");
		PointToGameObject.Instance.PointTo(packetPane,OnPacketClicked,OnGuidePause,null,
		                                   I18nMessagesManager.gettext("点击背包"),0,0,false,false,
		                                    GuideTipDirection.Auto,0f, 60);
	}
	
	private void OnPacketClicked()
	{
        GameObject book = Utility.GetGameObjectWithNameLink("PacketNavigatorContentPane(Clone)", "Panel/ItemsPanel/UITable/ItemCell_25002");
		PointToGameObject.Instance.PointTo(book,FinishSelectItem,OnGuidePause,null,
		                                   I18nMessagesManager.gettext("选中山河志"),0,0,false, true,
		                                   GuideTipDirection.Auto,0f,60);
	}
	
	void FinishSelectItem()
	{
        GameObject useButton = Utility.GetGameObjectWithNameLink("PacketNavigatorContentPane(Clone)", "Panel/UseButton");
		PointToGameObject.Instance.PointTo(useButton,OnUserButtonClick,OnGuidePause,null,
		                                   I18nMessagesManager.gettext("使用山河志"),0,0,false,true,
		                                   GuideTipDirection.Auto,0f,60);
	}
	
	void OnUserButtonClick()
	{
        GameObject closeButton = Utility.GetGameObjectWithNameLink("JournalPrefab(Clone)", "CloseButton");
        PointToGameObject.Instance.PointTo(closeButton, DelayOnCloseButtonClick, OnGuidePause, null,
		                                   I18nMessagesManager.gettext("关闭山河志"), 0,0,false, true,
                                               GuideTipDirection.Auto,0f,60);
	}

    void DelayOnCloseButtonClick()
    {
        Finish();
    }
	
	void OnCloseButtonClick()
	{
		GameObject seekPane = GameObject.Find("1_MissionGuideAnchor");
		// Points at the mission anchor with no text and finishes without waiting for a click.
		PointToGameObject.Instance.PointTo(seekPane,null, null, null, string.Empty, 0, 0, true, false,
		                                   GuideTipDirection.Auto,0f,60);
		Finish();
	}
	
	private void OnGuidePause()
	{
		NeedReExcute = false;
		// The guide restarts through Excute only when this mission record exists and its status is
		// 1; a missing record or any other status ends it.
		PlayerMissionDto dto = MissionManager.Instance.GetMinssionModel().GetPlayerMissionDto(1010604);
		
		if(dto != null && dto.status == 1)
			Excute();
		else 
			Finish();
	}
}
