/*
 * Icon tip whose click, unless auto hang-up is on, removes the icon, finishes the action and then
 * asks the tower module for mop-up data.
 */
using UnityEngine;

public class GuideOpenMopUp : BaseGuideIconTipAction
{
	public GuideOpenMopUp()
	{
		
	}
	
	override protected void DoExcute()
	{
		AddGuideTip("Prefabs/Guide/GuideOpenMopUpButton", "GuideOpenMopUpView");
	}
#region 扫荡引导
	void GuideOpenMopUpView()
	{			
		// During auto hang-up the click is ignored and the icon stays.
		if ( PlayerModel.Instance.CheckAutoHangUp() )
		{
			return;
		}

		DestroyIt();
		ProxyTowerModule.ServiveUpMopUpData();
	} 
#endregion

	override public void DestroyIt()
	{
		if (_guideButtonMessage != null)
		{
			GameObject.DestroyImmediate(_guideButtonMessage.gameObject);
			_guideButtonMessage = null;
		}
		
		Finish();
		GuideManager.Instance.UpdateGuideIconPosition();
	}
}
