/*
 * Points at the handbook entry in the main button group, first pointing at the menu toggle button
 * when that group is hidden. It then points at the GetPetButton of the opened handbook and
 * finishes as soon as that last pointer is shown. NeedReExcute stays set until the handbook opens,
 * and any pause ends the action.
 */
using UnityEngine;

public class GuideOpenPetHandBook : BaseGuideAction
{
	public GuideOpenPetHandBook()
	{
		
	}

	/// <summary>
	/// Holds the object currently pointed at; the toggle step also passes it to PointTo as its
	/// fourth argument.
	/// </summary>
	GameObject pointGO = null;
	
	override protected void DoExcute()
	{
		NeedReExcute = true;
		
        GameObject HandBookPane = Utility.GetGameObjectWithNameLink("MainUIObject", "BottomLeftAnchor/MainBtn/OpenGroup");
        // When OpenGroup is already active, the toggle step is skipped and the handbook entry is
        // pointed at directly.
        if (!HandBookPane.activeSelf){

            pointGO = Utility.GetGameObjectWithNameLink("MainUIObject", "BottomLeftAnchor/MainBtn/Button");
			PointToGameObject.Instance.PointTo(pointGO,OnClickMainBtn,OnGuidePause,pointGO,
			                                   I18nMessagesManager.gettext("【召唤妖灵】功能已开启"),0,0,false,false,
			                                   GuideTipDirection.Auto,0f,60);
        }
        else{
        	OnClickMainBtn();
        }
	}
	
	private void OnClickMainBtn()
	{
        pointGO = Utility.GetGameObjectWithNameLink("MainUIObject", "BottomLeftAnchor/MainBtn/OpenGroup/BtnGroup/2/Illustrations");
        PointToGameObject.Instance.PointTo(pointGO, OnOpenHandBook, OnGuidePause,null,
		                                   I18nMessagesManager.gettext("查看妖灵图鉴"),0,0, true,false,
		                                   GuideTipDirection.Auto,0f,60);
	}

	private void OnOpenHandBook()
	{
		NeedReExcute = false;
        
        GameObject petdraw = Utility.GetGameObjectWithNameLink("PetHandBookContainer(Clone)", "PetInfo/GetPetButton");
		PointToGameObject.Instance.PointTo(petdraw,null,OnGuidePause,null,
		                                   I18nMessagesManager.gettext("尝试召唤湘灵"),0,0, false,false,
		                                   GuideTipDirection.Auto,0f,60);
		Finish();
	}
	
	private void OnGuidePause()
	{
		Finish();
	}
}
