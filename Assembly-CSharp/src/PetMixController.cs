using UnityEngine;
using System.Collections.Generic;
using com.obrevel.xy.modules.pet.dto;

/// <summary>
/// The fusion window: a yang (nature 1) or mixed (nature 0) pet goes into the positive slot, a yin
/// (nature 2) or mixed pet into the negative one, each picked from the cage's pets (gods left
/// out). A slot is null until it holds a pet.
/// </summary>
public class PetMixController : MonoBehaviour
{
    private const string RESULT_CELL_PATH = "Prefabs/Module/PetMix/PetMixResultCell";
    private const int NATURE_MIX = 0;
    private const int NATURE_POSITIVE = 1;
    private const int NATURE_NEGATIVE = 2;

    public GameObject positiveSlot;
    public GameObject negativeSlot;

    [System.NonSerialized]
    public PetMixResultCell PositivePet;
    [System.NonSerialized]
    public PetMixResultCell NegativePet;

    void OnPositiveClick()
    {
        ProxyChosePet.Open(GetPets(NATURE_POSITIVE, NegativePet), delegate(PetDto petDto, int page)
        {
            PositivePet = PutPet(PositivePet, positiveSlot, petDto);
        });
    }

    void OnNegativeClick()
    {
        ProxyChosePet.Open(GetPets(NATURE_NEGATIVE, PositivePet), delegate(PetDto petDto, int page)
        {
            NegativePet = PutPet(NegativePet, negativeSlot, petDto);
        });
    }

    // The cage's pets of the nature (or mixed), without gods and without the other slot's pet.
    private List<PetDto> GetPets(int nature, PetMixResultCell other)
    {
        string otherId = (other != null && other.GetData() != null) ? other.GetData().id : null;
        return PetCageModel.Instance.getPetsWithoutGod().FindAll(p => (p.nature == nature || p.nature == NATURE_MIX) && p.id != otherId);
    }

    private PetMixResultCell PutPet(PetMixResultCell cell, GameObject slot, PetDto petDto)
    {
        if (petDto == null)
        {
            return cell;
        }
        if (cell == null)
        {
            GameObject prefab = ResourcePoolManager.Instance.SpawnUIPrefab(RESULT_CELL_PATH);
            if (prefab == null)
            {
                return null;
            }
            cell = NGUITools.AddChild(slot, prefab).GetComponent<PetMixResultCell>();
        }
        cell.SetData(petDto);
        return cell;
    }

    void OnCloseBtn()
    {
        ProxyPetMixModule.Close();
    }
}
