/*
 * Walks the player through pet mixing by chaining PointToGameObject prompts. Each step finds a UI
 * object by root name plus child path and passes the next step as its click callback: head sprite,
 * then the Dongfu tab (skipped when the Dongfu container already exists), the entry button and the
 * positive slot. The chain halts at the slot steps because they pass no click callback; KeepGuide
 * resumes from whichever slot is still empty, or from choosing the result pet once both are
 * filled. Every step passes OnGuidePause, which ends the guide, and the mix-button step ends it
 * too.
 */
using UnityEngine;

public class GuideOpenPetMix : BaseGuideAction
{
	public GuideOpenPetMix()
		: base()
	{
	}
	
	protected override void DoExcute()
	{
		// Stays true until the head sprite is clicked, which is where onHeadClickFinish clears it.
		NeedReExcute = true;
		GameObject mainBtn = Utility.GetGameObjectWithNameLink("MainUIObject", "TopLeftAnchor/PlayerInfoPane/PlayerInfoGroup/HeadSprite");
		PointToGameObject.Instance.PointTo(mainBtn, onHeadClickFinish, OnGuidePause,null, I18nMessagesManager.gettext("【妖灵合成】功能开启！"),20,-20,true);
	}
	
	private void onHeadClickFinish()
	{
		NeedReExcute = false;
		
		// If the Dongfu container is already instantiated, the tab prompt is skipped and the entry
		// button is pointed at directly.
		if (GameObject.Find("DongfuContainer(Clone)") == null)
		{
			GameObject go = Utility.GetGameObjectWithNameLink("NewMainModulePrefab(Clone)", "TabViewContainer/TabBarGroup/Dongfu");
			PointToGameObject.Instance.PointTo(go, OnDongfuClick, OnGuidePause, null, I18nMessagesManager.gettext("点击进入洞府"));
		}
		else
		{
			OnDongfuClick();
		}
	}

	public void KeepGuide()
	{
		// KeepGuide reads the live selections of the open pet-mix window's controller, so that
		// window must already exist.
		GameObject UIObj = Utility.GetGameObjectWithNameLink("PetMixPrefab(Clone)", "WindowObject");
		PetMixController controller = UIObj.GetComponent<PetMixController>();
		PetMixResultCell yangPet = controller.PositivePet;
		PetMixResultCell yinPet = controller.NegativePet;
		// The positive slot is checked first: with both empty the positive slot is prompted; with
		// positive filled and negative empty, OnYinPetClick runs; with both filled,
		// OnChooseMixPet.
		if(yangPet == null)
		{
			OnYangPetClick();
			return;
		}
		if (yinPet == null)
		{
			OnYinPetClick();
			return;
		}
		OnChooseMixPet();
	}
	
	private void OnDongfuClick()
	{
		GameObject go = Utility.GetGameObjectWithNameLink("NewMainModulePrefab(Clone)", "TabViewContainer/ContentLocator/DongfuContainer(Clone)/lldt_button");
		PointToGameObject.Instance.PointTo(go, OnYangPetClick, OnGuidePause, null, I18nMessagesManager.gettext("点击进入玲珑洞天"));
	}
	
	private void OnYangPetClick()
	{
		GameObject go = Utility.GetGameObjectWithNameLink("PetMixPrefab(Clone)", "PanelContainer/PetMixContentPane/bgGroup/PositiveSpriteBg");
		// No click callback here, so the chain waits until KeepGuide is called.
		PointToGameObject.Instance.PointTo(go, null, OnGuidePause, null,I18nMessagesManager.gettext("选择阳属性或混元属性妖灵"));
	}
	
	private void OnYinPetClick()
	{
		GameObject go = Utility.GetGameObjectWithNameLink("PetMixPrefab(Clone)", "PanelContainer/PetMixContentPane/bgGroup/NegativeSpriteBg");
		PointToGameObject.Instance.PointTo(go, null, OnGuidePause, null, I18nMessagesManager.gettext("选择阴属性或混元属性妖灵"));
	}
	
	private void OnChooseMixPet()
	{
		GameObject go = Utility.GetGameObjectWithNameLink("PetMixPrefab(Clone)", "PanelContainer/PetMixContentPane/PetPanel/NewPetsGroup/PetMixResultCell(Clone)/PetTextureCellPrefab(Clone)");
		PointToGameObject.Instance.PointTo(go, OnChooseMixSkill, OnGuidePause, null, I18nMessagesManager.gettext("选择合成想要的妖灵"));
	}
	
	private void OnChooseMixSkill()
	{
		GameObject go = Utility.GetGameObjectWithNameLink("PetMixPrefab(Clone)", "PanelContainer/PetMixContentPane/SkillsGroup/UIGrid/SkillCell(Clone)");
		PointToGameObject.Instance.PointTo(go, OnMixClick, OnGuidePause, null, I18nMessagesManager.gettext("选择3个技能系"));
	}
	
	private void OnMixClick()
	{
		GameObject go = Utility.GetGameObjectWithNameLink("PetMixPrefab(Clone)", "PanelContainer/PetMixContentPane/PetPanel/MixButton");
		PointToGameObject.Instance.PointTo(go, null, OnGuidePause, null, string.Empty);
		// Finish runs right after the mix button is pointed at, without waiting for the click.
		Finish();
	}
	
	private void OnGuidePause()
	{
		Finish();
	}
}
