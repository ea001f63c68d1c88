/*
 * Walks the player through a chain of pointers: the head portrait, then the Dongfu tab if its
 * container is not open, then the lxbd button. The chain stops there, because that pointer has no
 * finish callback, and resumes when KeepGuide is called. KeepGuide points at Hole1, then at the
 * first pet cell holding data, then at the confirm button, and the action finishes right after
 * that last pointer is shown. Any pause callback from a pointer ends the whole action.
 */
using UnityEngine;

public class GuideLingXiBeiDou : BaseGuideAction
{
	public GuideLingXiBeiDou()
	{
		
	}
	
	override protected void DoExcute()
	{
		// Set only while the first pointer is showing; it is cleared as soon as the head is
		// clicked.
		NeedReExcute = true;

        GameObject headPane = Utility.GetGameObjectWithNameLink("MainUIObject", "TopLeftAnchor/PlayerInfoPane/PlayerInfoGroup/HeadSprite");
		
		PointToGameObject.Instance.PointTo(headPane,onHeadClickFinish, OnGuidePause, null,
		                                   I18nMessagesManager.gettext("【灵息北斗功能开】"), 20, -20, true, false,
		                                   GuideTipDirection.Auto, 0f, 60);
	}

	private void onHeadClickFinish()
	{
		NeedReExcute = false;
		
		GameObject contentPane = GameObject.Find("DongfuContainer(Clone)");
		// When the Dongfu container already exists, the tab step is skipped and the guide goes
		// straight to its button.
		if (contentPane == null)
		{
			GameObject dongfuPane = Utility.GetGameObjectWithNameLink("NewMainModulePrefab(Clone)", "TabViewContainer/TabBarGroup/Dongfu");
			PointToGameObject.Instance.PointTo(dongfuPane, OnDongfuClick, OnGuidePause, null,
			                                   I18nMessagesManager.gettext("点击进入洞府"), 0, 0, false, false,
			                                   GuideTipDirection.Auto, 0f, 60);
		}
		else
		{
			OnDongfuClick();
		}
	}

	private void OnDongfuClick()
	{
        GameObject LingxiBTbutton = Utility.GetGameObjectWithNameLink("NewMainModulePrefab(Clone)", "TabViewContainer/ContentLocator/DongfuContainer(Clone)/lxbd_button");

        // No finish callback here, so the guide waits at this step until KeepGuide is called.
        PointToGameObject.Instance.PointTo(LingxiBTbutton, null, OnGuidePause, null,
		                                   I18nMessagesManager.gettext("进入灵息北斗"), 0, 0, false, false,
		                                   GuideTipDirection.Auto, 0f, 60);
	}

	public void KeepGuide()
	{
		DelayClickLxbd();
	}

    void DelayClickLxbd()
    {
        GameObject cannotChoseStar = Utility.GetGameObjectWithNameLink("LingxiBeidouContainer(Clone)", "Hole1");
        PointToGameObject.Instance.PointTo(cannotChoseStar, OnClickYaoGuangStar, OnGuidePause,null, I18nMessagesManager.gettext("选择瑶光星"), 0, 0, false, false,
                                           GuideTipDirection.Auto, 0f, 60);
    }

    private void OnClickYaoGuangStar()
    {
        GameObject CanChoseStar = Utility.GetGameObjectWithNameLink("PetChosePanel(Clone)", "Panel/UIGrid");
        if (CanChoseStar != null)
        {
            // Scans the grid in child order and points only at the first cell whose PetTextureCell
            // has data. If the grid is missing or no cell qualifies, no pointer is shown and
            // Finish is not called.
            for (int i = 0; i < CanChoseStar.transform.childCount; i++)
            {
                GameObject child = CanChoseStar.transform.GetChild(i).gameObject;
                PetTextureCell ptc = child.GetComponent<PetTextureCell>();
                if (ptc != null&&ptc.getData()!=null)
                {
                    PointToGameObject.Instance.PointTo(CanChoseStar.transform.GetChild(i).gameObject, OnClickChosePet, OnGuidePause, null, I18nMessagesManager.gettext("选择一个妖灵"), 0, 0, false, false,
                                                       GuideTipDirection.Auto, 0f, 60);
                    return;
                }
            }
        }
    }

    private void OnClickChosePet()
    {
        GameObject LingXiBeiDou =Utility.GetGameObjectWithNameLink("LingxiBeidouPetContainer(Clone)", "ToolParent/ConfirmButton");
        PointToGameObject.Instance.PointTo(LingXiBeiDou, null, null, null, I18nMessagesManager.gettext("点击吸取灵气"), 0, 0, false, false,
                                           GuideTipDirection.Auto, 0f, 60);

        // Finish runs right after the pointer appears, without waiting for the confirm button to
        // be clicked.
        Finish();
    }

	private void OnGuidePause()
	{
		Finish();
	}
}
