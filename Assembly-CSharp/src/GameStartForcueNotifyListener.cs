/*
 * Marks a player as in battle when a GameStartFocusNotify arrives. It sets the world model's game
 * state to true, turns on the battle marker in the player's name and title, and lets
 * PetFollowModel react to the battle start.
 */
using System;
using com.obrevel.xy.modules.game.dto;

/// <summary>
/// 玩家进入战斗状态
/// </summary>
public class GameStartForcueNotifyListener :BaseDtoListener {

	public GameStartForcueNotifyListener ()
	{
	}
	
	protected override Type getDtoClass ()
	{
		return typeof(GameStartFocusNotify);
	}
	
	public override void process(object dto)
	{
		GameStartFocusNotify gameStartFocusNotify = dto as GameStartFocusNotify;
		// The model state changes even if the player has no object in the world view.
		WorldManager.Instance.getWorldModel().UpdatePlayerGameState(gameStartFocusNotify.gamePlayerId, true);
		UnityEngine.GameObject worldplayer = WorldManager.Instance.GetWorldView().GetPlayerObject(gameStartFocusNotify.gamePlayerId);
        if (worldplayer != null) {
            PlayerNameAndTitle titleController = worldplayer.GetComponent<PlayerNameAndTitle>();
            if (titleController != null)
                titleController.ChangeBattleType(true);
        }
        PetFollowModel.Instance.CheckBattleGameStart(gameStartFocusNotify.gamePlayerId);
    }
}
