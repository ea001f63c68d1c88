/*
 * Leads from the main UI head sprite into Dongfu and points at its qlt button. The altar part runs
 * only after an outside call to KeepGuide. KeepGuide waits 0.5 s, then points in turn at the
 * altar's god background, the first cell in the god chooser, and the right-hand material group,
 * finishing once the last pointer is shown. NeedReExcute is set true at the start, and every pause
 * callback finishes the action.
 */
using cn.gecko.player.msg;

using com.obrevel.xy.modules.player.data;
using com.obrevel.xy.modules.pet.dto;

public class GuideGodAltarModule : BaseGuideAction
{
	public GuideGodAltarModule()
        : base()
	{
	}

	protected override void DoExcute()
	{
		NeedReExcute = true;
		UnityEngine.GameObject headSprite = Utility.GetGameObjectWithNameLink("MainUIObject", "TopLeftAnchor/PlayerInfoPane/PlayerInfoGroup/HeadSprite");
        PointToGameObject.Instance.PointTo(headSprite, onHeadClickFinish, new PointToGameObject.GuidePauseDelegate(OnGuidePause), null, I18nMessagesManager.gettext("【灵神枢】功能已开启"), 20, -20, true, guideTimeCount: 60);
	}

	private void onHeadClickFinish()
	{
		// With no DongfuContainer clone anywhere in the scene, the Dongfu tab is pointed at first;
		// otherwise that step is skipped.
		if(UnityEngine.GameObject.Find("DongfuContainer(Clone)") == null){
			UnityEngine.GameObject tabPetButton = Utility.GetGameObjectWithNameLink("NewMainModulePrefab(Clone)", "TabViewContainer/TabBarGroup/Dongfu");
            PointToGameObject.Instance.PointTo(tabPetButton, OnDongfuClick, new PointToGameObject.GuidePauseDelegate(OnGuidePause), null, I18nMessagesManager.gettext("点击进入洞府"), guideTimeCount: 60);
		}else{
			OnDongfuClick();
		}
	}
	
	private void OnDongfuClick()
	{
		UnityEngine.GameObject DongfuButton = Utility.GetGameObjectWithNameLink("NewMainModulePrefab(Clone)", "TabViewContainer/ContentLocator/DongfuContainer(Clone)/qlt_button");
        // No click callback, so the chain waits here until KeepGuide is called.
        PointToGameObject.Instance.PointTo(DongfuButton, null, null, null, I18nMessagesManager.gettext("灵神枢，可使神灵进阶"), guideTimeCount: 60);
	}

	public void KeepGuide(){
		Invoke("DelayGuide", 0.5f);
	}

	private void DelayGuide()
	{
		UnityEngine.GameObject ChoseGodButton = Utility.GetGameObjectWithNameLink("GodAltarPrefab(Clone)", "liftGroup/godBgSprite");
        PointToGameObject.Instance.PointTo(ChoseGodButton, OnGodButtonClick, new PointToGameObject.GuidePauseDelegate(OnGuidePause), null, I18nMessagesManager.gettext("选择要进阶的神灵"), guideTimeCount: 60);
	}

	private void OnGodButtonClick()
	{
		UnityEngine.GameObject SelectGodButton = Utility.GetGameObjectWithNameLink("GodChosePanel(Clone)", "Panel/UIGrid/PetTextureCellPrefab(Clone)");
        PointToGameObject.Instance.PointTo(SelectGodButton, OnSelectGod, new PointToGameObject.GuidePauseDelegate(OnGuidePause), null, I18nMessagesManager.gettext("点击选择"), guideTimeCount: 60);
	}

	private void OnSelectGod()
	{
		UnityEngine.GameObject MaterialGrid = Utility.GetGameObjectWithNameLink("GodAltarPrefab(Clone)", "rightGroup");
        // Finish runs right after this pointer is shown, without waiting for a click.
        PointToGameObject.Instance.PointTo(MaterialGrid, null, null, null, I18nMessagesManager.gettext("选择消耗的材料"), -40, 86, false, guideTimeCount: 60);
		Finish();
	}
	
	private void OnGuidePause(){
		Finish();
	}
}
