using cn.gecko.player.data;
using cn.gecko.player.msg;
using com.obrevel.xy.modules.player.data;
using com.obrevel.xy.modules.player.dto;

/// <summary>
/// Helpers for showing items: a one-item slot for an item cell, the name colour of a quality and
/// the type name of an item.
/// </summary>
public class PackItemUtils
{
    public static PackItemDto getPackitemDto(int itemId)
    {
        PackItemDto dto = new PackItemDto();
        dto.itemId = itemId;
        dto.count = 1;
        return dto;
    }

    public static PackItemDto getPackitemDto(XYItem item)
    {
        PackItemDto dto = getPackitemDto(item.id);
        dto.item = item;
        return dto;
    }

    /// <summary>
    /// A slot holding a piece of equipment (its uniqueId, and the dto as extra).
    /// </summary>
    public static PackItemDto getPackitemDto(EquipmentDto equipmentDto)
    {
        PackItemDto dto = getPackitemDto(equipmentDto.equipmentId);
        dto.uniqueId = equipmentDto.uniqueId;
        dto.bindType = equipmentDto.bindType;
        dto.extra = equipmentDto;
        return dto;
    }

    public static string getItemNameColorStr(int quality)
    {
        return AppUtils.GetColorByItemQualityToString(quality);
    }

    public static string getTypeStr(XYItem item)
    {
        switch (item.itemType)
        {
            case ResourceType.EQUIPMENT:
                return I18nMessagesManager.gettext("装备");
            case ResourceType.GEM:
                return I18nMessagesManager.gettext("宝石");
            case ResourceType.DRESS:
                return I18nMessagesManager.gettext("时装");
            default:
                return I18nMessagesManager.gettext("道具");
        }
    }
}
