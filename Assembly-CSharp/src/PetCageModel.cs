using System.Collections.Generic;
using cn.gecko.broadcast;
using com.obrevel.xy.services;
using com.obrevel.xy.modules.pet.dto;

/// <summary>
/// The player's pet cage (every pet he owns and the cage's capacity) and the pet that the pet
/// screens show.
/// </summary>
public class PetCageModel
{
    private static readonly PetCageModel instance = new PetCageModel();

    public static PetCageModel Instance
    {
        get { return instance; }
    }

    public delegate void OnCurrPetUpDateDelegate();
    /// <summary>
    /// The current pet was chosen or changed.
    /// </summary>
    public OnCurrPetUpDateDelegate OnCurrPetUpDate;

    private PetCageDto _petCageDto = new PetCageDto();
    private PetDto _currPet;

    /// <summary>
    /// The pet the pet screens show (until one is chosen, the cage's first pet); setting it tells
    /// OnCurrPetUpDate.
    /// </summary>
    public PetDto CurrPet
    {
        get { return _currPet ?? (GetPetsCount() > 0 ? getPets()[0] : null); }
        set
        {
            _currPet = value;
            if (value != null && OnCurrPetUpDate != null)
            {
                OnCurrPetUpDate();
            }
        }
    }

    /// <summary>
    /// Asks for the cage; the lineup then points at the cage's pets.
    /// </summary>
    public void UpDate()
    {
        ServiceRequestAction.requestServer(PetService.getPetCage(), string.Empty, delegate(GeneralResponse e)
        {
            PetCageDto dto = e as PetCageDto;
            if (dto == null)
            {
                return;
            }
            _petCageDto = dto;
            PlayerModel.Instance.UpdatePetInfo();
        });
    }

    public PetCageDto GetPetCageDto()
    {
        return _petCageDto;
    }

    public List<PetDto> getPets()
    {
        if (_petCageDto.pets == null)
        {
            _petCageDto.pets = new List<PetDto>();
        }
        return _petCageDto.pets;
    }

    public int GetPetsCount()
    {
        return getPets().Count;
    }

    public PetDto GetPetDto(string id)
    {
        return getPets().Find(p => p.id == id);
    }

    /// <summary>
    /// The pets without gods (variety 0).
    /// </summary>
    public List<PetDto> getPetsWithoutGod()
    {
        return getPets().FindAll(p => p.pet == null || p.pet.variety == 0);
    }

    /// <summary>
    /// Every pet, or with hideLowerGod the gods below six stars (cultivation level) left out.
    /// </summary>
    public List<PetDto> getGodsWithoutMaxLv(bool hideLowerGod)
    {
        if (!hideLowerGod)
        {
            return new List<PetDto>(getPets());
        }
        return getPets().FindAll(p => p.pet == null || p.pet.variety == 0 || (p.cultivation != null && p.cultivation.level >= 6));
    }

    /// <summary>
    /// The pets that are in neither row of the lineup.
    /// </summary>
    public List<PetDto> getOffLinePets()
    {
        return getPets().FindAll(p => !PlayerModel.Instance.isPetInBattleLine(p.id));
    }

    public int getCapability()
    {
        return _petCageDto.capability;
    }

    public bool isFull()
    {
        return GetPetsCount() >= _petCageDto.capability;
    }

    public bool isMaxCapability()
    {
        return _petCageDto.capability >= _petCageDto.maxCapability;
    }

    /// <summary>
    /// Adds new pets; a pet already in the cage is replaced.
    /// </summary>
    public void addPet(List<PetDto> pets)
    {
        foreach (PetDto pet in pets)
        {
            UpDatePet(pet);
        }
    }

    public void removePet(string id)
    {
        getPets().RemoveAll(p => p.id == id);
    }

    public void removePet(List<string> ids)
    {
        getPets().RemoveAll(p => ids.Contains(p.id));
    }

    /// <summary>
    /// Replaces the cage's copy of the pet (adds it when missing); the current pet follows.
    /// </summary>
    public void UpDatePet(PetDto petDto)
    {
        List<PetDto> pets = getPets();
        int index = pets.FindIndex(p => p.id == petDto.id);
        if (index < 0)
        {
            pets.Add(petDto);
        }
        else
        {
            pets[index] = petDto;
        }
        if (_currPet != null && _currPet.id == petDto.id)
        {
            CurrPet = petDto;
        }
    }

    /// <summary>
    /// Grade, exp, attributes, battle properties and cultivation of a pet.
    /// </summary>
    public void UpdateSimplePet(SimplePetDto simplePet)
    {
        PetDto petDto = GetPetDto(simplePet.id);
        if (petDto == null)
        {
            return;
        }
        petDto.grade = simplePet.grade;
        petDto.petGrade = null;
        petDto.exp = simplePet.exp;
        petDto.power = simplePet.power;
        petDto.agility = simplePet.agility;
        petDto.intelligence = simplePet.intelligence;
        petDto.endurance = simplePet.endurance;
        petDto.spirit = simplePet.spirit;
        petDto.bpDto = simplePet.bpDto;
        petDto.cultivationId = simplePet.cultivationId;
        petDto.cultivation = null;
        petDto.spiritualPower = simplePet.spiritualPower;
        NotifyIfCurrent(petDto);
    }

    public void UpdateShortPet(ShortPetDto shortPet)
    {
        PetDto petDto = GetPetDto(shortPet.id);
        if (petDto == null)
        {
            return;
        }
        petDto.grade = shortPet.grade;
        petDto.petGrade = null;
        petDto.exp = shortPet.exp;
        NotifyIfCurrent(petDto);
    }

    public void upDateIntimate(PetIntimateNotify notify)
    {
        PetDto petDto = GetPetDto(notify.playerPetId);
        if (petDto == null)
        {
            return;
        }
        petDto.intimate = notify.intimate;
        NotifyIfCurrent(petDto);
    }

    /// <summary>
    /// A pet's nature changed: the lineup's copy of it takes the new nature too.
    /// </summary>
    public void UpdatePetNatureList(PetDto petDto)
    {
        LineupDto lineup = PlayerModel.Instance.getLineupDto();
        if (lineup == null)
        {
            return;
        }
        foreach (List<LineupPetDto> row in new List<LineupPetDto>[] { lineup.first, lineup.bench })
        {
            if (row == null)
            {
                continue;
            }
            foreach (LineupPetDto lineupPet in row)
            {
                if (lineupPet.petDto != null && lineupPet.petDto.id == petDto.id)
                {
                    lineupPet.petDto.nature = petDto.nature;
                }
            }
        }
    }

    /// <summary>
    /// The lineup sent during the tower's auto battle carries the pets' new state.
    /// </summary>
    public void UpdatePetDtoWhenTowerInAutoGame(LineupDto lineupDto)
    {
        foreach (List<LineupPetDto> row in new List<LineupPetDto>[] { lineupDto.first, lineupDto.bench })
        {
            if (row == null)
            {
                continue;
            }
            foreach (LineupPetDto lineupPet in row)
            {
                if (lineupPet.petDto != null && GetPetDto(lineupPet.petDto.id) != null)
                {
                    UpDatePet(lineupPet.petDto);
                }
            }
        }
    }

    private void NotifyIfCurrent(PetDto petDto)
    {
        if (_currPet != null && _currPet.id == petDto.id && OnCurrPetUpDate != null)
        {
            OnCurrPetUpDate();
        }
    }
}
