/*
 * Adds a challenge-awards guide button from a prefab. Its click does nothing while the auto
 * hang-up check is true; otherwise it removes the button, finishes and refreshes icon positions
 * through DestroyIt.
 */
using cn.gecko.player.msg;

using System;
using com.obrevel.xy.modules.player.data;
using com.obrevel.xy.modules.pet.dto;

public class GuideChallengeAwards : BaseGuideIconTipAction
{
	private int _type;
	public GuideChallengeAwards()
        : base()
	{
	}

    protected override void DoExcute() {
		AddGuideTip("Prefabs/Guide/GuideChallengeAwardsButton", "OnGuideChallengeAwards");
	}

	public void setType(int type){
		_type =  type;
	}
	
	private void OnGuideChallengeAwards() {
		if(PlayerModel.Instance.CheckAutoHangUp())
		{
			return;
		}

		// DestroyIt runs first, so the action has finished before the challenge module opens.
		DestroyIt();
		ProxyChallengeModule.Open();
	}

	public override void DestroyIt(){
		if (_guideButtonMessage != null){
			UnityEngine.Object.DestroyImmediate(_guideButtonMessage.gameObject);
			_guideButtonMessage = null;
		}
		Finish();
		GuideManager.Instance.UpdateGuideIconPosition();
	}
}
