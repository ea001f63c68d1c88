using UnityEngine;
using cn.gecko.broadcast;
using com.obrevel.xy.services;
using com.obrevel.xy.modules.scene.dto;

/// <summary>
/// Menu at a guild battle gate: guarding it puts the player in the gate's queue (left again
/// through the "leave gate guard" action of GuildBattleRightController).
/// </summary>
public class GuildBattleGateOptController : MonoBehaviour
{
	public UILabel namelbl;

	private GateNpcStateDto _stateDto;

	public void SetData(GateNpcStateDto stateDto)
	{
		_stateDto = stateDto;
		if (namelbl != null && stateDto.npc != null)
		{
			namelbl.text = stateDto.npc.name;
		}
	}

	private void OnGuardBtn()
	{
		ServiceRequestAction.requestServer(GuildBattleService.collect(_stateDto.npcId, 0), I18nMessagesManager.gettext("守关"), delegate(GeneralResponse e)
		{
			GuildBattleModel.Instance.SetInAction(true);
		});
		// Closes right after sending, as the resource menu does.
		ProxyGuildModule.CloseGuildBattleGateOpt();
	}

	private void OnClose()
	{
		ProxyGuildModule.CloseGuildBattleGateOpt();
	}
}
