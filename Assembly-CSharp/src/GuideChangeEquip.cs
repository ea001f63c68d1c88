/*
 * Leads the player from the main UI head sprite through the pet tab and the pet equipment tab to
 * the one-key change button. From there it goes to the pet picture cell and finally to another pet
 * in the pet chooser. Each step points at a UI object and passes the next step as its click
 * callback. A tab that already shows the checked state is not pointed at; the next step is called
 * directly instead. NeedReExcute is true from the start until the last step, and any pause
 * callback finishes the action.
 */
using cn.gecko.player.msg;

using com.obrevel.xy.modules.player.data;
using com.obrevel.xy.modules.pet.dto;

public class GuideChangeEquip : BaseGuideAction
{
	public GuideChangeEquip()
        : base()
	{
	}

    protected override void DoExcute()
    {
        NeedReExcute = true;

		UnityEngine.GameObject headSprite = Utility.GetGameObjectWithNameLink("MainUIObject", "TopLeftAnchor/PlayerInfoPane/PlayerInfoGroup/HeadSprite");
        PointToGameObject.Instance.PointTo(headSprite, onHeadClickFinish, new PointToGameObject.GuidePauseDelegate(OnGuidePause), null, I18nMessagesManager.gettext("点击打开菜单栏"), 20, -20, true, guideTimeCount: 60);
	}

	private void onHeadClickFinish(){
		UnityEngine.GameObject tabPetButton = Utility.GetGameObjectWithNameLink("NewMainModulePrefab(Clone)", "TabViewContainer/TabBarGroup/TabBar/Pet(Clone)");
		// A missing pet tab ends the guide. A child sprite whose red channel is exactly 1 makes
		// the code skip the tab pointer and go straight to OnPetClicked.
		if(tabPetButton == null){
			Finish();
		}
		else if(tabPetButton.transform.GetComponentInChildren<UISprite>().color.r == 1){
			OnPetClicked();
		}
		else{
            PointToGameObject.Instance.PointTo(tabPetButton, OnPetClicked, new PointToGameObject.GuidePauseDelegate(OnGuidePause), null, I18nMessagesManager.gettext("点击妖灵菜单"), guideTimeCount: 60);
		}
	}

	private void OnPetClicked() {
		UnityEngine.GameObject petEquipButton = Utility.GetGameObjectWithNameLink("NewMainModulePrefab(Clone)", "TabViewContainer/TabBar(Clone)/3TabButton_Tab_Pet_Equipment");
		// A Background sprite named TabSelected skips this tab's pointer and moves straight to the
		// one-key button step.
		if(petEquipButton.transform.FindChild("Background").GetComponent<UISlicedSprite>().spriteName == "TabSelected"){
			OnEquipClicked();
		}
		else{
            PointToGameObject.Instance.PointTo(petEquipButton, OnEquipClicked, new PointToGameObject.GuidePauseDelegate(OnGuidePause), null, I18nMessagesManager.gettext("点击妖灵装备菜单"), guideTimeCount: 60);
		}
	}
	
	private void OnEquipClicked() {
		UnityEngine.GameObject petEquipBtOneKey = Utility.GetGameObjectWithNameLink("NewMainModulePrefab(Clone)", "TabViewContainer/ContentLocator/PetEquipmentInfoContent(Clone)/OneKeyChangeBtn");
        PointToGameObject.Instance.PointTo(petEquipBtOneKey, OnPetFacePefab, new PointToGameObject.GuidePauseDelegate(OnGuidePause), null, I18nMessagesManager.gettext("点击进行一键换装"), guideTimeCount: 60);
	}
	
	private void OnPetFacePefab() {
		UnityEngine.GameObject petEquipBtOneKey = Utility.GetGameObjectWithNameLink("NewMainModulePrefab(Clone)", "TabViewContainer/ContentLocator/PetEquipmentInfoContent(Clone)/PetTextureCellPrefab(Clone)");
        PointToGameObject.Instance.PointTo(petEquipBtOneKey, OnChangeOtherPet, new PointToGameObject.GuidePauseDelegate(OnGuidePause), null, I18nMessagesManager.gettext("点击更换其他妖灵"), guideTimeCount: 60);
	}

	private void OnChangeOtherPet() {
		// Cleared before the chooser lookup, so every exit from this method leaves it false.
		NeedReExcute = false;
		UnityEngine.GameObject petList = Utility.GetGameObjectWithNameLink("PetChosePanel(Clone)", "Panel/UIGrid");
		if(petList != null)
		{
			// Points at the first listed pet that is not the current one. If none is found, the
			// guide finishes right away.
			for(int i = 0; i < petList.transform.childCount; i++)
			{
				PetDto petDto = petList.transform.GetChild(i).GetComponent<PetTextureCell>().getData();
				// Cells without data are skipped, and the comparison is by id against
				// PetCageModel's CurrPet.
				if(petDto != null)
				{
					if(petDto.id != PetCageModel.Instance.CurrPet.id)
					{
                        PointToGameObject.Instance.PointTo(petList.transform.GetChild(i).gameObject, null, new PointToGameObject.GuidePauseDelegate(OnGuidePause), null, I18nMessagesManager.gettext("点击选择其他妖灵"), guideTimeCount: 60);
						// Finish runs as soon as the pointer is shown, not when the pet is
						// clicked.
						Finish();
						return;
					}
				}
			}
		}
		Finish();
	}
	
	private void OnGuidePause(){
		Finish();
	}
}
