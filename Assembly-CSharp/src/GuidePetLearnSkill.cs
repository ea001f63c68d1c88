/*
 * Behaviour depends on _guide, set through SetGuide before DoExcute runs. With _guide true it
 * chains prompts: pet button, skill tab, learn button, pet portrait, a fixed cell in the pet
 * chooser, the learn button again, then the close button, whose click finishes the guide. With
 * _guide false DoExcute shows nothing. DestroyIt always removes any icon but finishes only when
 * _guide is false, leaving a guided chain to finish through the close button or OnGuidePause.
 */
using UnityEngine;


public class GuidePetLearnSkill : BaseGuideIconTipAction
{
	public GuidePetLearnSkill()
		: base()
	{
	
	}
	
	/// <summary>
	/// Read both in DoExcute and in DestroyIt, so changing it mid-guide changes whether DestroyIt
	/// finishes.
	/// </summary>
	bool _guide = false;
	public void SetGuide(bool guide)
	{
		_guide = guide;
	}
	
	protected override void DoExcute()
	{
		GameObject go = Utility.GetGameObjectWithNameLink("MainUIObject", "BottomLeftAnchor/MainBtn/OpenGroup/BtnGroup/3/3_Pet");
		// No prompt and no icon are created when _guide is false.
		if(_guide)
		{
		    PointToGameObject.Instance.PointTo(go, OnGuidePetLearnSkill, OnGuidePause,null, 
		        I18nMessagesManager.gettext("点击给妖灵学习技能"), 0, 0, false, true);
		}
	}
	
	private void OnGuidePetLearnSkill()
	{
        // During auto hang-up this returns without pointing anywhere, so the chain stops at this
        // step.
        if (PlayerModel.Instance.CheckAutoHangUp())
        {
            return;
        }
		GameObject go = Utility.GetGameObjectWithNameLink("NewMainModulePrefab(Clone)", "TabViewContainer/TabBar(Clone)/3TabButton_Tab_Pet_Skill");
		PointToGameObject.Instance.PointTo(go, GuideLearnButton, OnGuidePause, null, 
		    I18nMessagesManager.gettext("点击【技能-学习】界面"), 0, 0, false, true);
	}
	
	private void GuideLearnButton()
	{
		GameObject go = Utility.GetGameObjectWithNameLink("NewMainModulePrefab(Clone)", "TabViewContainer/ContentLocator/PetSkillInfo(Clone)/Panel/RightSize/LearnSkill/LearnBtn");
		PointToGameObject.Instance.PointTo(go, OnLearnClick, OnGuidePause, null,
		    I18nMessagesManager.gettext("点击学习技能"), 0, 0, false, true);
	}
	
	private void OnLearnClick()
	{
		GameObject go = Utility.GetGameObjectWithNameLink("NewMainModulePrefab(Clone)", "TabViewContainer/ContentLocator/PetSkillInfo(Clone)/Panel/PetFaceAndName/PetTextureCellPrefab(Clone)");
		PointToGameObject.Instance.PointTo(go, OnOtherPetSelect, OnGuidePause, null,
		    I18nMessagesManager.gettext("点击头像更换妖灵"), 0, 0, false, true);
	}
	
	private void OnOtherPetSelect()
	{
        // The chooser cell is found by a fixed object name, so this step only works when a cell
        // with that exact name exists.
        GameObject go = Utility.GetGameObjectWithNameLink("PetChosePanel(Clone)", "Panel/UIGrid/PetTextureCellPrefab_601");
        PointToGameObject.Instance.PointTo(go, OnPetClick, OnGuidePause, null,
            I18nMessagesManager.gettext("选择妖灵"), 0, 0, false, true);
	}

	private void OnPetClick()
	{
		GameObject go = Utility.GetGameObjectWithNameLink("NewMainModulePrefab(Clone)", "TabViewContainer/ContentLocator/PetSkillInfo(Clone)/Panel/RightSize/LearnSkill/LearnBtn");
		// Same button as GuideLearnButton, but the last flag is false here where every other step
		// passes true.
		PointToGameObject.Instance.PointTo(go, OnLearnAgainClick, OnGuidePause, null,
		    I18nMessagesManager.gettext("点击学习技能"), 0, 0, false, false);
	}
	
	private void OnLearnAgainClick()
	{
		GameObject go = Utility.GetGameObjectWithNameLink("NewMainModulePrefab(Clone)", "TabViewContainer/ClosePanel/CloseButton");
		PointToGameObject.Instance.PointTo(go, OnCloseButtonClick, OnGuidePause, null,
		    I18nMessagesManager.gettext("关闭技能界面"), 0, 0, false, true);
	}
	
	private void OnCloseButtonClick()
	{
		Finish();
	}
	
	private void OnGuidePause()
	{
		Finish();
	}
	
	public override void DestroyIt()
	{
		if(_guideButtonMessage != null)
        {
            Object.DestroyImmediate(_guideButtonMessage.gameObject);
            _guideButtonMessage = null;
        }
		// With _guide true, Finish is left to OnCloseButtonClick or OnGuidePause.
		if(!_guide)
			Finish();
		GuideManager.Instance.UpdateGuideIconPosition();
	}
}
