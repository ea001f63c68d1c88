/*
 * Adds a full-bag guide icon whose click, unless auto hang-up is active, removes the icon,
 * finishes the guide and opens the packet screen.
 */
using UnityEngine;

public class GuidePacketFull : BaseGuideIconTipAction
{
	public GuidePacketFull()
		: base()
	{
	
	}
	
	protected override void DoExcute()
	{
		AddGuideTip("Prefabs/Guide/GuidePacketFullButton", "OnGuidePacketFull");
	}
	
	private void OnGuidePacketFull()
	{
        if (PlayerModel.Instance.CheckAutoHangUp())
        {
            return;
        }
		DestroyIt();
		ProxyMainModule.OpenPacket();
	}
	
	public override void DestroyIt()
	{
		// The null check lets DestroyIt run more than once while destroying the icon only once.
		if(_guideButtonMessage != null)
        {
            Object.DestroyImmediate(_guideButtonMessage.gameObject);
            _guideButtonMessage = null;
        }
		Finish();
		GuideManager.Instance.UpdateGuideIconPosition();
	}
}
