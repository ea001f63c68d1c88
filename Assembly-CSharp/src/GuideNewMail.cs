/*
 * Shows a new-mail guide icon; a click removes it and opens the mail module with the type last
 * passed to setType. The type stays 0 if setType was never called.
 */
using UnityEngine;

public class GuideNewMail : BaseGuideIconTipAction
{
	private int _type;
	
	public GuideNewMail()
	{
		
	}
	
	override protected void DoExcute()
	{
		AddGuideTip("Prefabs/Guide/GuideNewMailButton", "OnGuideNewMail");
	}

	public void setType(int type)
	{
		_type = type;
	}
		
	private void OnGuideNewMail()
	{
		if ( PlayerModel.Instance.CheckAutoHangUp() )
		{
			return;
		}

		DestroyIt();

		ProxyMainModule.openMail(_type);
	}
	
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
