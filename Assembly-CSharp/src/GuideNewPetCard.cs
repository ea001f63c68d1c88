/*
 * Shows a new pet card icon; a click removes it, re-lays out the remaining icons and opens the
 * packet. In new-player mode, the first such click across all instances schedules one more step
 * 0.5 s later, and that step finishes the action; any other click finishes at once. The remaining
 * methods form a pointer chain from the packet's use button to the pet tab, the team tab and a pet
 * face. Each passes the next method as its finish callback, and the chain ends in Finish.
 */
using UnityEngine;

public class GuideNewPetCard : BaseGuideIconTipAction
{
	public GuideNewPetCard()
	{
		
	}
	/// <summary>
	/// Static, so it is shared by every instance; once set to false, it stays false for all later
	/// instances.
	/// </summary>
	static bool FirstGuide = true;

	override protected void DoExcute()
	{	
		AddGuideTip("Prefabs/Guide/GuideNewPetCardButton", "OnGuideNewPetCard");
	}
		
	private void OnGuideNewPetCard()
	{		
		if ( PlayerModel.Instance.CheckAutoHangUp() )
		{
			return;
		}

		GameObject.DestroyImmediate(_guideButtonMessage.gameObject);
        _guideButtonMessage = null;
            
        GuideManager.Instance.UpdateGuideIconPosition();	
		
		ProxyMainModule.OpenPacket();

		if (AppManager.NewPlayerMode && FirstGuide)
		{
			FirstGuide = false;
			// Invoke looks the method up by name, so renaming GuideSelectPetButton silently drops
			// this delayed step.
			Invoke("GuideSelectPetButton",0.5f);
		}
		else
		{
			Finish();
		}
	} 

	void GuideSelectPetButton()
	{
		GameObject fristPetItem = Utility.GetGameObjectWithNameLink("PacketNavigatorContentPane(Clone)", "ItemsPanel/UITable/ItemCell_");
		Finish();
	}
	
	void FinishSelectItem()
	{
        GameObject useButton = Utility.GetGameObjectWithNameLink("PacketNavigatorContentPane(Clone)", "UseButton");
		PointToGameObject.Instance.PointTo(useButton, FinishUseItem, OnGuidePause, null, string.Empty, 0, 0, false, false,
		                                   GuideTipDirection.Auto, 0f, 60);
	}
	
	void FinishUseItem()
	{        
        GameObject newMainModuleGo = Utility.GetGameObjectWithNameLink("NewMainModulePrefab(Clone)", "TabViewContainer/TabBarGroup/TabBar/Pet(Clone)");
        // If the pet tab cannot be found, the chain ends here.
        if (newMainModuleGo == null )
        {
			Finish();
            return;
        }
            
        UISprite PetTab = newMainModuleGo.transform.GetComponentInChildren<UISprite>();
        // When the tab sprite's red channel is exactly 1, the tab pointer is skipped and the guide
        // goes straight to the team button; any other value points at the tab first.
        if (PetTab.color.r == 1)
        {
			FinishLeftButton();
            return;
        }

        PointToGameObject.Instance.PointTo(newMainModuleGo,FinishLeftButton, OnGuidePause, null, string.Empty, 0, 0, false, false,
		                                   GuideTipDirection.Auto, 0f, 60);
	}
	
	void FinishLeftButton()
	{
        GameObject petTabPane = Utility.GetGameObjectWithNameLink("6TabButton_Tab_Pet_Team", null);
        PointToGameObject.Instance.PointTo(petTabPane, FinishTabButton, OnGuidePause, null, string.Empty, 0, 0, false, false,
		                                   GuideTipDirection.Auto, 0f, 60);
	}
	
	void FinishTabButton()
	{
        GameObject frirstPetInfo = Utility.GetGameObjectWithNameLink("NewMainModulePrefab(Clone)", "TabViewContainer/ContentLocator/PetLineUpInfoPanel(Clone)/FirstTeamPanel/FirstPetFacePanel/FPetFace2");
        PointToGameObject.Instance.PointTo(frirstPetInfo, FinishPetFace2, OnGuidePause, null, string.Empty, 0, 0, false, false,
        								   GuideTipDirection.Auto, 0f, 60);
	}
	
	void FinishPetFace2()
	{
        GameObject petLineup = Utility.GetGameObjectWithNameLink("Unused_PetFace", null);
        PointToGameObject.Instance.PointTo(petLineup, null, null, null, string.Empty, 0, 0, false, false,
		                                   GuideTipDirection.Auto, 0f, 60);

		Finish();
	}

	private void OnGuidePause()
	{
		Finish();
	}

	override public void DestroyIt()
	{
		if (_guideButtonMessage != null)
		{
			GameObject.DestroyImmediate(_guideButtonMessage.gameObject);
			_guideButtonMessage = null;
		}
		
		Finish();
		GuideManager.Instance.UpdateGuideIconPosition();
	}
}
