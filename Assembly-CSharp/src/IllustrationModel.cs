using System.Collections.Generic;
using com.obrevel.xy.modules.pet.data;
using com.obrevel.xy.modules.player.dto;

/// <summary>
/// The handbook state of each pet: status 1 owned, 2 met (seen but not owned). A live notice that
/// raises a pet's status marks it new in its race until the next Start.
/// </summary>
public class IllustrationModel
{
    private const int STATUS_OWNED = 1;
    private const int STATUS_MET = 2;

    private Dictionary<int, int> _status = new Dictionary<int, int>();
    private Dictionary<int, List<int>> _newPets = new Dictionary<int, List<int>>();

    /// <summary>
    /// A new game starts with no pet met, owned or marked new.
    /// </summary>
    public void Start()
    {
        _status.Clear();
        _newPets.Clear();
    }

    /// <summary>
    /// Takes a pet's status; an owned pet stays owned. With isNew a raised status marks the pet
    /// new.
    /// </summary>
    public void UpDatePetIllustration(PetIllustrationNotify notify, bool isNew)
    {
        if (!SetStatus(notify) || !isNew)
        {
            return;
        }
        Pet pet = notify.pet ?? DataCache.getDtoByCls<Pet>(notify.id);
        if (pet == null)
        {
            return;
        }
        List<int> pets;
        if (!_newPets.TryGetValue(pet.raceId, out pets))
        {
            pets = new List<int>();
            _newPets.Add(pet.raceId, pets);
        }
        if (!pets.Contains(notify.id))
        {
            pets.Add(notify.id);
        }
    }

    /// <summary>
    /// Sets a status without marking anything new (opening every pet for a test).
    /// </summary>
    public void UpdatePetIllustrationForTest(PetIllustrationNotify notify)
    {
        SetStatus(notify);
    }

    public bool hasPet(int petId)
    {
        int status;
        return _status.TryGetValue(petId, out status) && status == STATUS_OWNED;
    }

    public bool petHasMet(int petId)
    {
        int status;
        return _status.TryGetValue(petId, out status) && (status == STATUS_OWNED || status == STATUS_MET);
    }

    public bool IsNewPet(int raceId, int petId)
    {
        List<int> pets;
        return _newPets.TryGetValue(raceId, out pets) && pets.Contains(petId);
    }

    // True when the pet's status was raised.
    private bool SetStatus(PetIllustrationNotify notify)
    {
        int old;
        bool known = _status.TryGetValue(notify.id, out old);
        if (known && (old == STATUS_OWNED || old == notify.status))
        {
            return false;
        }
        _status[notify.id] = notify.status;
        return true;
    }
}
