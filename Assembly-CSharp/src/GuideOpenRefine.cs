/*
 * Leads the player through upgrading equipment with a chain of highlighted buttons: the quick-menu
 * upgrade entry, the upgrade button, one equipment entry, the commit button, then the upgrade
 * button again. Each step's click callback looks up and points at the next target, so the steps
 * always run in that order. A missing target, a pause or the last click each end the action
 * through Finish.
 */
using UnityEngine;


public class GuideOpenRefine : BaseGuideAction
{
	public GuideOpenRefine()
		: base()
	{
	}
	
    com.obrevel.xy.modules.pet.dto.PetDto petDto = null;
	protected override void DoExcute()
	{
        // Never re-run: a missing button at any step ends the guide instead of retrying.
        NeedReExcute = false;
        GameObject go = Utility.GetGameObjectWithNameLink("MainUIObject",
            "BottomLeftAnchor/MainBtn/OpenGroup/BtnGroup/2/2_Intensify");
        PointToGameObject.Instance.PointTo(go, OnIntensifyClick, OnGuidePause, null,
            I18nMessagesManager.gettext("【装备强化】功能已开启"), 0, 0, true);
	}

    void OnIntensifyClick()
    {
        GameObject go = Utility.GetGameObjectWithNameLink("NewMainModulePrefab(Clone)",
            "TabViewContainer/ContentLocator/RisingStarContainer(Clone)/Shengxing/ShengxingButton");
		
		// Each step checks for a null target and finishes, because the window may not have opened
		// as expected.
		if(null == go){
			Finish();
            return;
		}
		
		PointToGameObject.Instance.PointTo(go, ClickPetEquipment, OnGuidePause, null,
            "点击选择一件装备", 0, 0, false, true);
    }

    void ClickPetEquipment()
    {
        // The equipment entry is found by a fixed child name in the table, so this step only
        // continues when that item is listed.
        GameObject go = Utility.GetGameObjectWithNameLink("IntensifyItemSelectContainer(Clone)",
            "TabContentPanel/IntensifyContainer(Clone)/EquipPanel/CheckboxGroup/DraggablePanel/Table/0000101302");
		
		if(null == go){
			Finish();
            return;
		}
		
		PointToGameObject.Instance.PointTo(go, ClickCommitBtn, OnGuidePause, null,
            "选中装备", 0, 0, false, true);
    }
	
	/// <summary>
	/// Reached only after the equipment entry has been clicked in the same selection window.
	/// </summary>
	void ClickCommitBtn()
    {
        GameObject go = Utility.GetGameObjectWithNameLink("IntensifyItemSelectContainer(Clone)",
            "TabContentPanel/IntensifyContainer(Clone)/EquipInfoPanel/EquipInfoParent/CommitButton");
		
		if(null == go){
			Finish();
            return;
		}
		
		PointToGameObject.Instance.PointTo(go, ClickRaiseBtn, OnGuidePause, null,
            "点击开始强化", 0, 0, false, true);
    }
	
	void ClickRaiseBtn()
    {
        // Points at the same button as the first step, now to perform the upgrade itself.
        GameObject go = Utility.GetGameObjectWithNameLink("NewMainModulePrefab(Clone)",
            "TabViewContainer/ContentLocator/RisingStarContainer(Clone)/Shengxing/ShengxingButton");
		
		if(null == go){
			Finish();
            return;
		}
		
		PointToGameObject.Instance.PointTo(go, OnClickRaiseBtn, OnGuidePause, null,
            "点击强化", 0, 0, false, true);
    }

    /// <summary>
    /// The last click ends the guide; no further target is pointed at.
    /// </summary>
    void OnClickRaiseBtn()
    {
		Finish();
    }

    /// <summary>
    /// Every step passes this as its pause handler, so a pause anywhere finishes the guide.
    /// </summary>
    void OnGuidePause()
    {
        Finish();
    }
}
