/*
 * Shows a sign-in tip icon whose click opens the daily sign-in page, then removes the icon and
 * finishes the guide. DestroyIt, being public, can also end it directly.
 */
using UnityEngine;

public class GuideSign : BaseGuideIconTipAction
{
	public GuideSign()
		: base()
	{
	
	}
	
	protected override void DoExcute()
	{
		AddGuideTip("Prefabs/Guide/GuideSignButton", "OnGuideSign");
	}
	
	private void OnGuideSign()
	{
        if (PlayerModel.Instance.CheckAutoHangUp())
        {
            return;
        }
		// The sign-in page opens before the icon is destroyed and the guide finishes.
		ProxySingleDailyMissionContent.OpenDailyContent(ProxySingleDailyMissionContent.type_sign);
		DestroyIt();
	}
	
	public override void DestroyIt()
	{
		// The null check lets DestroyIt run more than once without failing; Finish still runs each
		// time.
		if(_guideButtonMessage != null)
        {
            Object.DestroyImmediate(_guideButtonMessage.gameObject);
            _guideButtonMessage = null;
        }
		Finish();
		GuideManager.Instance.UpdateGuideIconPosition();
	}
}
