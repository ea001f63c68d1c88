/*
 * Shows the active-event guide icon. A click that CheckAutoHangUp does not block removes the icon,
 * re-lays out the others and opens the active module, but does not finish the action. DestoryIt
 * removes any remaining icon and calls Finish.
 */
using UnityEngine;

public class GuideOpenActive : BaseGuideIconTipAction
{
	public GuideOpenActive()
	{
		
	}
	
	override protected void DoExcute()
	{
		AddGuideTip("Prefabs/Guide/GuideOpenActiveButton", "OnGuideReward");
	}
	
	private void OnGuideReward()
	{			
		if ( PlayerModel.Instance.CheckAutoHangUp() )
		{
			return;
		}
		
		GameObject.DestroyImmediate(_guideButtonMessage.gameObject);
		_guideButtonMessage = null;
		
		GuideManager.Instance.UpdateGuideIconPosition();
		
		ProxyMainModule.OpenActive();
	} 

    public void DestoryIt()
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
