/*
 * Marks a player as out of battle when a GameFinishFocusNotify arrives. The world model's game
 * state for that player is set to false, the battle marker on the player's name and title is
 * switched off, and PetFollowModel is told the battle ended.
 */
using System;
using com.obrevel.xy.modules.game.dto;

/// <summary>
/// 玩家逃跑/战斗结束等，需要知道其他玩家是否战斗
/// </summary>
public class GameFinishFocusNotifyListener :BaseDtoListener {

	public GameFinishFocusNotifyListener ()
	{
	}
	
	protected override Type getDtoClass ()
	{
		return typeof(GameFinishFocusNotify);
	}
	
	public override void process(object message)
	{
		GameFinishFocusNotify gameFinishFocusNotify = message as GameFinishFocusNotify;
		// The model is updated before the view, so the state is changed even when the player has
		// no visible object.
		WorldManager.Instance.getWorldModel().UpdatePlayerGameState(gameFinishFocusNotify.gamePlayerId, false);
		UnityEngine.GameObject worldplayer = WorldManager.Instance.GetWorldView().GetPlayerObject(gameFinishFocusNotify.gamePlayerId);
        if (worldplayer != null) {
            PlayerNameAndTitle titleController = worldplayer.GetComponent<PlayerNameAndTitle>();
            if (titleController != null)
                titleController.ChangeBattleType(false);
        }
        // This runs whether or not a world object was found.
        PetFollowModel.Instance.CheckBattleGameFinish(gameFinishFocusNotify.gamePlayerId);
    }
}
