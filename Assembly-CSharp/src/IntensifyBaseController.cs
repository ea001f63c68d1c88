using cn.gecko.player.msg;
using com.obrevel.xy.modules.pet.dto;
using com.obrevel.xy.modules.player.dto;

/// <summary>
/// Base of the intensify tabs (refine, embed): the equipment being worked on (extraObjectForEquip)
/// and where it is: worn by the pet petId (extraObject the PetDto) or in the backpack (petId
/// empty, extraObject the PackItemDto).
/// </summary>
public class IntensifyBaseController : UIViewController
{
    public string petId;
    public object extraObject;
    public object extraObjectForEquip;

    public EquipmentDto equipmentDto
    {
        get { return extraObjectForEquip as EquipmentDto; }
    }

    /// <summary>
    /// Whether equipment has been chosen.
    /// </summary>
    public bool isVaild
    {
        get { return equipmentDto != null; }
    }

    /// <summary>
    /// Where the equipment is: the wearing pet's name, or the backpack.
    /// </summary>
    public string EquipmentTypeName
    {
        get
        {
            PetDto pet = extraObject as PetDto;
            if (!string.IsNullOrEmpty(petId) && pet != null)
            {
                return pet.name;
            }
            return I18nMessagesManager.gettext("背包");
        }
    }

    /// <summary>
    /// Takes the server's new copy of the equipment, also into the pet or backpack slot that holds
    /// it, then lets the tab refresh.
    /// </summary>
    protected void UpdateEquipmentDto(EquipmentDto dto)
    {
        if (dto == null)
        {
            return;
        }
        extraObjectForEquip = dto;
        PetDto pet = extraObject as PetDto;
        if (pet != null && pet.equipmentDtos != null)
        {
            int index = pet.equipmentDtos.FindIndex(e => e.uniqueId == dto.uniqueId);
            if (index >= 0)
            {
                pet.equipmentDtos[index] = dto;
            }
        }
        PackItemDto packItem = extraObject as PackItemDto;
        if (packItem != null)
        {
            packItem.extra = dto;
        }
        OnEquipmentDtoUpdate();
    }

    protected virtual void OnEquipmentDtoUpdate()
    {
    }

    protected virtual void OnDestroy()
    {
    }
}
