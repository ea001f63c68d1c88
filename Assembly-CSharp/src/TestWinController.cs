using UnityEngine;
using com.obrevel.xy.modules.pet.dto;

/// <summary>
/// The debug window: a text, or a pet's grade and exp (pet update) or intimacy (pet intimate).
/// </summary>
public class TestWinController : MonoBehaviour
{
    public UILabel infoLabel;

    public void setInitLabel(string info)
    {
        infoLabel.text = info;
    }

    public void OpenPetUpdate(string petId)
    {
        PetDto pet = PetCageModel.Instance.GetPetDto(petId);
        setInitLabel(pet == null ? petId : string.Format("{0} Lv{1} exp {2}", pet.name, pet.grade, pet.exp));
    }

    public void OpenPetIntimate(string petId)
    {
        PetDto pet = PetCageModel.Instance.GetPetDto(petId);
        setInitLabel(pet == null ? petId : string.Format("{0} intimate {1}", pet.name, pet.intimate));
    }

    void OnCloseBtn()
    {
        ProxyTestModule.Close();
    }
}
