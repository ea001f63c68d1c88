/*
 * Guides the player from the main UI's Dongfu button to the bxw button and then to the
 * InterServicePvPPrefab centre group. It finishes as soon as the last pointer is shown. DoExcute
 * delays the first step by one second. NeedReExcute is true from that delayed start until the last
 * step, and pause callbacks finish the action.
 */
using com.obrevel.xy.modules.player.data;
using com.obrevel.xy.modules.pet.dto;
using UnityEngine;

public class GuideCrossPVP : BaseGuideAction
{
	public GuideCrossPVP()
	{
	}

	GameObject pointGO;
	bool isActive;

	void Update()
	{
		if (UIManager.Instance.GetMainUIObj().activeSelf && !isActive)
		{
			// Set before Excute, so Update starts the guide only once per instance.
			isActive = true;
			Excute();
		}
	}

	protected override void DoExcute()
	{
        Invoke("DelayGuideActive", 1.0f);
	}

	void DelayGuideActive(){
		NeedReExcute = true;
		GameObject ShowMapUI = Utility.GetGameObjectWithNameLink("MainUIObject", "BottomLeftAnchor/MainBtn/DongfuBtn");
		// If the Dongfu button is missing, nothing is pointed at and the action stays unfinished.
		if(ShowMapUI != null)
			OnClickMainBtn();
	}
	
	private void OnClickMainBtn() {
        pointGO = Utility.GetGameObjectWithNameLink("MainUIObject", "BottomLeftAnchor/MainBtn/DongfuBtn");
        PointToGameObject.Instance.PointTo(pointGO, OnDongfuClick, new PointToGameObject.GuidePauseDelegate(OnGuidePause), null, I18nMessagesManager.gettext("进入洞府"), 0, 0, true, guideTimeCount: 60);
	}
	
	private void OnDongfuClick(){
		pointGO = Utility.GetGameObjectWithNameLink("NDongfuContainer(Clone)", "bxw_button");
        PointToGameObject.Instance.PointTo(pointGO, OnCrossPVPOpen, new PointToGameObject.GuidePauseDelegate(OnGuidePause), null, I18nMessagesManager.gettext("打开凭虚舞"), guideTimeCount: 60);
	}

	private void OnCrossPVPOpen(){
		NeedReExcute = false;
		pointGO = Utility.GetGameObjectWithNameLink("InterServicePvPPrefab(Clone)", "Panel/rhsGroup/centerGroup");
        PointToGameObject.Instance.PointTo(pointGO, null, new PointToGameObject.GuidePauseDelegate(OnGuidePause), null, I18nMessagesManager.gettext("点击参与凭虚舞战斗"), guideTimeCount: 60);
		Finish();
	}

	private void OnGuidePause()
	{
		Finish();
	}
}
