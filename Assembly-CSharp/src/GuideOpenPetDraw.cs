/*
 * Points at the pet draw button and, once it is clicked, at the level 1 draw button in the opened
 * draw panel. The action finishes right after that second pointer is shown, and any pause ends it.
 */
using UnityEngine;

public class GuideOpenPetDraw : BaseGuideAction
{
	public GuideOpenPetDraw()
	{
		
	}
	
	override protected void DoExcute()
	{
		NeedReExcute = true;
        // The first pointer appears 0.3 s later, through Invoke by method name. If the button is
        // still missing at that point, nothing is shown and Finish is not called.
        Invoke("DelayPetDrawBtnGuide",0.3f);
	}

    void DelayPetDrawBtnGuide()
    {
        GameObject petDrawPane = Utility.GetGameObjectWithNameLink("MainUIObject", "BottomLeftAnchor/MainBtn/PetDrawBtn");
        if (petDrawPane != null){
            PointToGameObject.Instance.PointTo(petDrawPane,OnPetDrawOpen,OnGuidePause,null,
                                               I18nMessagesManager.gettext("点击招募"),0,0, true,true,
                                               GuideTipDirection.Auto,0f,60);
        }
    }

	private void OnPetDrawOpen()
	{
		// Cleared once the draw panel is open, so only the first pointer runs with it set.
		NeedReExcute = false;
        
        GameObject petdraw = Utility.GetGameObjectWithNameLink("PetDrawEx2Prefab(Clone)", "PetDrawPanel/DrawGroup/1_Lv1ButtonGroup/Lv1Button");
		PointToGameObject.Instance.PointTo(petdraw, null, OnGuidePause, null, I18nMessagesManager.gettext("尝试召唤神灵助阵"), 0, 0, true, true,
		                                   GuideTipDirection.Auto,0f,60);
		Finish();
	}
	
	private void OnGuidePause()
	{
		Finish();
	}
}
