/*
 * Adds a guild-ally guide button from a prefab. On click it returns with the button still shown
 * while the auto hang-up check is true; otherwise it removes the button, finishes, refreshes guide
 * icon positions and opens guild diplomacy. DestroyIt does the removal only when a button exists.
 */
using cn.gecko.player.msg;

using System;
using com.obrevel.xy.modules.player.data;
using com.obrevel.xy.modules.pet.dto;

public class GuidGuildAlly : BaseGuideIconTipAction
{
	private int _type;
	public GuidGuildAlly()
        : base()
	{
	}

    protected override void DoExcute() {
		AddGuideTip("Prefabs/Guide/GuideGuildAllyButton", "OnGuideGuildAlly");
	}

	public void setType(int type){
		_type =  type;
	}
	
	private void OnGuideGuildAlly() {
		if(PlayerModel.Instance.CheckAutoHangUp())
		{
			return;
		}

		DestroyIt();
		ProxyMainModule.OpenGuildDiplomacy();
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
