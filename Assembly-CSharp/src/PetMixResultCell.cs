using UnityEngine;
using com.obrevel.xy.modules.pet.dto;

/// <summary>
/// One pet slot of the fusion window: the pet put into it, shown by name.
/// </summary>
public class PetMixResultCell : MonoBehaviour
{
    public UILabel nameLabel;

    private PetDto _petDto;

    public void SetData(PetDto petDto)
    {
        _petDto = petDto;
        nameLabel.text = petDto == null ? string.Empty : petDto.name;
    }

    public PetDto GetData()
    {
        return _petDto;
    }
}
