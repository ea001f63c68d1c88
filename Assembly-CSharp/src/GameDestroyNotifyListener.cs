using System;
using com.obrevel.xy.modules.game.dto;

/// <summary>
/// The server ended the battle this player was in; the battle is torn down.
/// </summary>
public class GameDestroyNotifyListener : BaseDtoListener
{
	protected override Type getDtoClass()
	{
		return typeof(GameDestroyNotify);
	}

	public override void process(object message)
	{
		BattleManager.Instance.ForceDestroy();
	}
}
