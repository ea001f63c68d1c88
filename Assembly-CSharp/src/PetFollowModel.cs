using System.Collections.Generic;
using UnityEngine;
using cn.gecko.broadcast;
using com.obrevel.xy.services;
using com.obrevel.xy.modules.pet.data;
using com.obrevel.xy.modules.pet.dto;

/// <summary>
/// The pets that follow the players in the scene: which pet follows whom (from the follow
/// notices), their models behind the players, and the local player's own choice.
/// </summary>
public class PetFollowModel
{
    private static readonly PetFollowModel instance = new PetFollowModel();

    public static PetFollowModel Instance
    {
        get { return instance; }
    }

    /// <summary>
    /// The cage pet the local player chose to follow him (null for none).
    /// </summary>
    public string CurFollowPetId;

    private Dictionary<string, int> _followPetIds = new Dictionary<string, int>();
    private Dictionary<string, GameObject> _followPets = new Dictionary<string, GameObject>();
    private List<string> _inBattle = new List<string>();

    private static readonly Vector3 FOLLOW_OFFSET = new Vector3(-1f, 0f, -1f);

    /// <summary>
    /// Which pet (static id, 0 for none) follows a player.
    /// </summary>
    public void SetPlayerFollowPetId(string playerId, int petId)
    {
        if (petId > 0)
        {
            _followPetIds[playerId] = petId;
        }
        else
        {
            _followPetIds.Remove(playerId);
        }
    }

    /// <summary>
    /// Puts the pet of the notice behind its player, or takes the old one away.
    /// </summary>
    public void SetShowOrHidePetFollow(PetFollowNotify notify)
    {
        RemoveFollowPet(notify.playerId);
        if (notify.petId <= 0 || WorldManager.Instance.GetWorldView() == null)
        {
            return;
        }
        GameObject playerGo = WorldManager.Instance.GetWorldView().GetPlayerObject(notify.playerId);
        Pet pet = DataCache.getDtoByCls<Pet>(notify.petId);
        if (playerGo == null || pet == null)
        {
            return;
        }
        string playerId = notify.playerId;
        int petId = notify.petId;
        ResourcePoolManager.Instance.Spawn(Utility.GetPetPrefabPath(pet.style), delegate(Object inst)
        {
            GameObject prefab = inst as GameObject;
            int current;
            // A later notice may have changed the pet while this one was loading.
            if (prefab == null || playerGo == null || !_followPetIds.TryGetValue(playerId, out current) || current != petId)
            {
                return;
            }
            RemoveFollowPet(playerId);
            GameObject petGo = Utility.AddPoolChild(playerGo, prefab, FOLLOW_OFFSET.x, FOLLOW_OFFSET.y, FOLLOW_OFFSET.z);
            petGo.name = "FollowPet_" + petId;
            _followPets[playerId] = petGo;
            petGo.SetActive(IsShown(playerId));
        }, ResourcePoolManager.PoolType.DESTROY_NO_REFERENCE);
    }

    public void CheckBattleGameStart(string playerId)
    {
        if (!_inBattle.Contains(playerId))
        {
            _inBattle.Add(playerId);
        }
        ShowOrHide(playerId);
    }

    public void CheckBattleGameFinish(string playerId)
    {
        _inBattle.Remove(playerId);
        ShowOrHide(playerId);
    }

    /// <summary>
    /// Other players' pets are shown only while other players are (not during an NPC dialogue).
    /// </summary>
    public void CheckShowOrHideAllFollowPet()
    {
        foreach (string playerId in new List<string>(_followPets.Keys))
        {
            ShowOrHide(playerId);
        }
    }

    /// <summary>
    /// Moves a player's pet with him when he is put somewhere else.
    /// </summary>
    public void ResetFolloPetPosition(Vector3 position, string playerId)
    {
        GameObject petGo;
        if (_followPets.TryGetValue(playerId, out petGo) && petGo != null)
        {
            petGo.transform.position = position + FOLLOW_OFFSET;
        }
    }

    /// <summary>
    /// Sends the local player's choice when it differs from the cage's: put away, or the chosen
    /// pet. The cage then keeps it.
    /// </summary>
    public void SetFolloDataToServies(bool removeFollowPet)
    {
        PetCageDto cage = PetCageModel.Instance.GetPetCageDto();
        string chosen = removeFollowPet ? string.Empty : CurFollowPetId;
        if (chosen == null || chosen == (cage.followPetId ?? string.Empty))
        {
            return;
        }
        ServiceRequestAction.requestServer(PetService.follow(chosen), string.Empty, delegate(GeneralResponse e)
        {
            cage.followPetId = chosen;
        });
    }

    private bool IsShown(string playerId)
    {
        if (_inBattle.Contains(playerId))
        {
            return false;
        }
        return playerId == PlayerModel.Instance.GetPlayerId() || WorldView.ShowOtherPlayer;
    }

    private void ShowOrHide(string playerId)
    {
        GameObject petGo;
        if (_followPets.TryGetValue(playerId, out petGo) && petGo != null)
        {
            petGo.SetActive(IsShown(playerId));
        }
    }

    private void RemoveFollowPet(string playerId)
    {
        GameObject petGo;
        if (_followPets.TryGetValue(playerId, out petGo))
        {
            _followPets.Remove(playerId);
            if (petGo != null)
            {
                Object.Destroy(petGo);
            }
        }
    }
}
