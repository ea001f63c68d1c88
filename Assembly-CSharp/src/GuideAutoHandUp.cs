/*
 * Points at the main UI's run button with a tip chosen from the current scene's map type:
 * sceneType 3 gets one text and any other value gets the other. It finishes at once without
 * waiting for a click. If the button isn't found, no pointer is shown but Finish still runs.
 */
using cn.gecko.player.msg;

using com.obrevel.xy.modules.player.data;
using com.obrevel.xy.modules.pet.dto;

public class GuideAutoHandUp : BaseGuideAction
{
	public GuideAutoHandUp()
        : base()
	{
	}

	protected override void DoExcute() {
		UnityEngine.GameObject point = Utility.GetGameObjectWithNameLink("MainUIObject", "TopLeftAnchor/TopLeftFunctionGroup/2_runButton");
        string tip = string.Empty;
        if (WorldManager.Instance.getWorldModel().GetSceneDto().sceneMap.sceneType == 3)
        {
            tip = I18nMessagesManager.gettext("点挂机自动杀怪");
        }
        else
        {
            tip = I18nMessagesManager.gettext("野外点挂机可自动遇敌");
        }
		if (point != null)
        {
            PointToGameObject.Instance.PointTo(point, null, null, null, tip, 0, 0, false, false, GuideTipDirection.Auto, guideTimeCount: 3);
		}
		Finish();	
	}
}
