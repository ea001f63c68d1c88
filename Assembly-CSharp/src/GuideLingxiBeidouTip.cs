/*
 * Shows the Lingxi Beidou guide icon and removes it on click; the click is ignored while
 * CheckAutoHangUp returns true.
 */
using UnityEngine;

public class GuideLingxiBeidouTip : BaseGuideIconTipAction
{
	public GuideLingxiBeidouTip()
	{

	}

	override protected void DoExcute()
	{
		AddGuideTip("Prefabs/Guide/GuideLingxiBeidouButton", "OnGuideLingxi");
	}

	private void OnGuideLingxi()
	{
		if (PlayerModel.Instance.CheckAutoHangUp())
		{
			return;
		}

        DestroyIt();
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
