/*
 * Clears a player's escort state when an EscortBuffNotify arrives, but only while the current
 * scene is of type 8. The player's world object loses its escort mark and has its speed changed,
 * and the matching scene player entry gets escortId -1.
 */
using System;
using com.obrevel.xy.modules.escort.dto;
using UnityEngine;
/// <summary>
/// 玩家押镖buff切换通知
/// </summary>
public class EscortBuffNotifyListener : BaseDtoListener {

	public EscortBuffNotifyListener ()
	{
	}
	
	protected override Type getDtoClass ()
	{
		return typeof(EscortBuffNotify);
	}
	
	public override void process(object message)
	{
	    EscortBuffNotify escortBuffNotify = message as EscortBuffNotify;

        // Any null link in the world model, scene dto or scene map, or any other scene type, ends
        // processing before anything is touched.
        if (WorldManager.Instance.getWorldModel() == null ||
            WorldManager.Instance.getWorldModel().GetSceneDto() == null ||
            WorldManager.Instance.getWorldModel().GetSceneDto().sceneMap == null ||
            WorldManager.Instance.getWorldModel().GetSceneDto().sceneMap.sceneType != 8)
        {
            return;
        }
        // The player may have no object in the view. The view changes are then skipped, but the
        // scene data below is still updated.
        GameObject worldplayer = WorldManager.Instance.GetWorldView().GetPlayerObject(escortBuffNotify.playerId);
        if (worldplayer != null)
        {
            PlayerNameAndTitle titleController = worldplayer.GetComponent<PlayerNameAndTitle>();
            if(titleController != null)
                titleController.DestroyEscortMark();

            PlayerView playerView = worldplayer.GetComponent<PlayerView>();
            if(playerView != null)
                playerView.ChangePlayerSpeed(0.5f);
        }
        // Every entry with a matching id is reset, so duplicate ids in the list are all cleared.
        var playerList = WorldManager.Instance.getWorldModel().GetSceneDto().playerDtos;
        for (int i = 0; i < playerList.Count; i++)
        {
            if (playerList[i].id == escortBuffNotify.playerId)
            {
                playerList[i].escortId = -1;
            }
        }
    }
}
