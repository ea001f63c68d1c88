using System.Collections.Generic;
using UnityEngine;
using com.obrevel.xy.modules.pet.data;

/// <summary>
/// Mounts: the pets that can be ridden (rideAction above 0, by id), which of them the player may
/// ride, and who rides what in the scene (from the mount notices).
/// </summary>
public class PetRidingModel
{
    private static readonly PetRidingModel instance = new PetRidingModel();

    public static PetRidingModel Instance
    {
        get { return instance; }
    }

    /// <summary>
    /// opType of a mount notice that gets on the pet; any other gets off.
    /// </summary>
    private const int OP_RIDE = 1;

    private List<int> _mountList;
    private List<int> _riddenMounts = new List<int>();
    private Dictionary<string, int> _ridingPetIds = new Dictionary<string, int>();
    private Dictionary<string, GameObject> _ridingPets = new Dictionary<string, GameObject>();

    public List<int> GetPetMountList()
    {
        if (_mountList == null)
        {
            _mountList = new List<int>();
            Dictionary<int, Pet> pets = DataCache.getDicByCls<Pet>();
            if (pets != null)
            {
                foreach (KeyValuePair<int, Pet> kv in pets)
                {
                    if (kv.Value.rideAction > 0)
                    {
                        _mountList.Add(kv.Key);
                    }
                }
            }
            _mountList.Sort();
        }
        return _mountList;
    }

    public int GetPetMountId(int index)
    {
        List<int> list = GetPetMountList();
        return (index >= 0 && index < list.Count) ? list[index] : 0;
    }

    /// <summary>
    /// A mount the player may ride: a pet he owns that is free to ride or that he has ridden.
    /// </summary>
    public bool isOwnedMount(int petId)
    {
        if (!IllustrationManager.Instance.GetIllustrationModel().hasPet(petId))
        {
            return false;
        }
        Pet pet = DataCache.getDtoByCls<Pet>(petId);
        return _riddenMounts.Contains(petId) || (pet != null && pet.ridePrice == 0);
    }

    /// <summary>
    /// Whether the local player rides.
    /// </summary>
    public bool isRiding
    {
        get { return GetLocalRidingPetId() > 0; }
    }

    public bool isPetRiding(int petId)
    {
        return petId > 0 && GetLocalRidingPetId() == petId;
    }

    public int GetCurPetRidingIndex()
    {
        return GetPetMountList().IndexOf(GetLocalRidingPetId());
    }

    /// <summary>
    /// The index of the last mount the player may ride (0 when there is none).
    /// </summary>
    public int GetLastOwnedMountIndex()
    {
        List<int> list = GetPetMountList();
        for (int i = list.Count - 1; i >= 0; i--)
        {
            if (isOwnedMount(list[i]))
            {
                return i;
            }
        }
        return 0;
    }

    /// <summary>
    /// A player got on (opType 1) or off his mount; its model goes under him or away.
    /// </summary>
    public void SetPlayerRidingPet(string playerId, int ridingPetId, int opType)
    {
        RemoveRidingPet(playerId);
        if (opType != OP_RIDE || ridingPetId <= 0)
        {
            _ridingPetIds.Remove(playerId);
            return;
        }
        _ridingPetIds[playerId] = ridingPetId;
        if (playerId == PlayerModel.Instance.GetPlayerId() && !_riddenMounts.Contains(ridingPetId))
        {
            _riddenMounts.Add(ridingPetId);
        }
        GameObject playerGo = WorldManager.Instance.GetWorldView() == null ? null : WorldManager.Instance.GetWorldView().GetPlayerObject(playerId);
        Pet pet = DataCache.getDtoByCls<Pet>(ridingPetId);
        if (playerGo == null || pet == null)
        {
            return;
        }
        ResourcePoolManager.Instance.Spawn(Utility.GetPetPrefabPath(pet.style), delegate(Object inst)
        {
            GameObject prefab = inst as GameObject;
            int current;
            if (prefab == null || playerGo == null || !_ridingPetIds.TryGetValue(playerId, out current) || current != ridingPetId)
            {
                return;
            }
            RemoveRidingPet(playerId);
            GameObject petGo = Utility.AddPoolChild(playerGo, prefab, 0, 0, 0);
            petGo.name = "RidingPet_" + ridingPetId;
            if (pet.rideScale > 0)
            {
                petGo.transform.localScale = new Vector3(pet.rideScale, pet.rideScale, pet.rideScale);
            }
            _ridingPets[playerId] = petGo;
        }, ResourcePoolManager.PoolType.DESTROY_NO_REFERENCE);
    }

    /// <summary>
    /// Hides the local player's mount (NPC dialogue).
    /// </summary>
    public void HideRidingPet()
    {
        SetLocalRidingPetActive(false);
    }

    /// <summary>
    /// Shows the local player's mount again (end of a story).
    /// </summary>
    public void ShowRidingPet()
    {
        SetLocalRidingPetActive(true);
    }

    private int GetLocalRidingPetId()
    {
        int petId;
        string localId = PlayerModel.Instance.GetPlayerId();
        return (localId != null && _ridingPetIds.TryGetValue(localId, out petId)) ? petId : 0;
    }

    private void SetLocalRidingPetActive(bool active)
    {
        GameObject petGo;
        string localId = PlayerModel.Instance.GetPlayerId();
        if (localId != null && _ridingPets.TryGetValue(localId, out petGo) && petGo != null)
        {
            petGo.SetActive(active);
        }
    }

    private void RemoveRidingPet(string playerId)
    {
        GameObject petGo;
        if (_ridingPets.TryGetValue(playerId, out petGo))
        {
            _ridingPets.Remove(playerId);
            if (petGo != null)
            {
                Object.Destroy(petGo);
            }
        }
    }
}
