/*
 * Points at the player's head portrait. Once it is clicked, points at the Packet tab of the opened
 * main module and finishes without waiting for that tab to be clicked. NeedReExcute is set for the
 * first pointer and cleared when the head is clicked.
 */
using UnityEngine;

public class GuideOpenPacket : BaseGuideAction
{
	public GuideOpenPacket()
	{
		
	}
	
	override protected void DoExcute()
	{
		NeedReExcute = true;
		
        GameObject headPane = Utility.GetGameObjectWithNameLink("MainUIObject", "TopLeftAnchor/PlayerInfoPane/PlayerInfoGroup/HeadSprite");
		PointToGameObject.Instance.PointTo(headPane,onHeadClickFinish, null, null, 
		                                   string.Empty, 20,-20, true,false,
		                                   GuideTipDirection.Auto,0f,60);
	}

	private void onHeadClickFinish()
	{
		NeedReExcute = false;
		
		GameObject PacketButton = Utility.GetGameObjectWithNameLink("NewMainModulePrefab(Clone)", "TabViewContainer/TabBarGroup/TabBar/Packet(Clone)");
		PointToGameObject.Instance.PointTo(PacketButton,null,null,null,
		                                   string.Empty,0,0,false,false,
		                                   GuideTipDirection.Auto,0f,60);
		Finish();
	}
}
