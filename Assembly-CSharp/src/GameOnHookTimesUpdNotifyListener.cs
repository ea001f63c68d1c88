/*
 * Adds one to the player's lastAutoGameTimes count each time a GameOnHookTimesUpdNotify arrives.
 */
using System;
using com.obrevel.xy.modules.gameonhook.dto;

/// <summary>
/// 玩家自动战斗次数发生变化
/// </summary>
public class GameOnHookTimesUpdNotifyListener :BaseDtoListener {

	public GameOnHookTimesUpdNotifyListener ()
	{
	}
	
	protected override Type getDtoClass ()
	{
		return typeof(GameOnHookTimesUpdNotify);
	}
	
	public override void process(object dto)
	{
		GameOnHookTimesUpdNotify p = dto as GameOnHookTimesUpdNotify;
		// Nothing in the notify is read, so each message counts as exactly one more auto battle.
		PlayerModel.Instance.GetPlayer().gameOnHookDto.lastAutoGameTimes++;
	}
}
