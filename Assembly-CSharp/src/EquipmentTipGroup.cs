/*
 * Builds the tip of an equipment item from the base group's rows: name, type and level come first.
 * For an Equipment it adds the main properties. For rankType 1 with an EquipmentDto extra, it also
 * shows whether the trick bonus applies to the given pet. Description and price follow. Trick
 * decides this from the equipment's pet and race lists, which Contains matches against the id as
 * text.
 */
using System.Collections.Generic;
using cn.gecko.player.msg;
using com.obrevel.xy.modules.pet.dto;
using com.obrevel.xy.modules.player.data;
using com.obrevel.xy.modules.player.dto;

/// <summary>
/// 装备的说明：在通用内容之外显示主属性和特技加成（特技只对指定的妖灵或种族有效）
/// </summary>
internal class EquipmentTipGroup : ItemBaseTipGroup
{
    protected override void initUI(PackItemDto itemDto, PetDto pet, bool needToShowRaritys = true)
    {
        addName(itemDto);
        addSpaceHeight();
        addType(itemDto);
        addlevel(itemDto);
        Equipment equipment = itemDto.item as Equipment;
        if (equipment != null)
        {
            addMainProperty(equipment);
            EquipmentDto equipmentDto = itemDto.extra as EquipmentDto;
            if (equipment.rankType == 1 && equipmentDto != null)
            {
                addSpaceHeight();
                // With no pet, the bonus is shown as in effect.
                bool active = pet == null || Trick(equipmentDto, pet);
                addRichText(I18nMessagesManager.gettext("特技加成："), TITLE_COLOR,
                    active ? I18nMessagesManager.gettext("已生效") : I18nMessagesManager.gettext("对当前妖灵无效"),
                    active ? "00FF00" : "ff4b4b");
            }
        }
        addSpaceHeight();
        addDesc(itemDto);
        addSpaceHeight();
        addPrice(itemDto);
    }

    private void addMainProperty(Equipment equipment)
    {
        if (equipment.mainPropertyId == null || equipment.mainPropertyEffect == null)
        {
            return;
        }
        // The two lists are paired by index and the loop stops at the shorter one; ids with no
        // XYProperty row are skipped. Example: ids [3, 7] with effects [50] shows only property 3,
        // as +50.
        for (int i = 0; i < equipment.mainPropertyId.Count && i < equipment.mainPropertyEffect.Count; i++)
        {
            XYProperty prop = DataCache.getDtoByCls<XYProperty>(equipment.mainPropertyId[i]);
            if (prop != null)
            {
                addRichText(prop.name + ": ", TITLE_COLOR, "+" + equipment.mainPropertyEffect[i], "00FF00");
            }
        }
    }

    /// <summary>
    /// 装备的特技加成对该妖灵是否有效：装备没有限定妖灵和种族，或妖灵（petId）、种族（raceId）在其列表中
    /// （列表每项可以是逗号分隔的多个id）
    /// </summary>
    public static bool Trick(EquipmentDto equipmentDto, PetDto petDto)
    {
        Equipment equipment = equipmentDto != null ? equipmentDto.equipment : null;
        if (equipment == null || petDto == null)
        {
            return false;
        }
        bool noPetLimit = equipment.petCollection == null || equipment.petCollection.Count == 0;
        bool noRaceLimit = equipment.raceCollection == null || equipment.raceCollection.Count == 0;
        if (noPetLimit && noRaceLimit)
        {
            return true;
        }
        // Once either list holds entries, a pet passes when its petId or its raceId matches. An
        // empty list matches nothing here.
        return Contains(equipment.petCollection, petDto.petId) || Contains(equipment.raceCollection, petDto.raceId);
    }

    private static bool Contains(List<string> collection, int id)
    {
        if (collection == null)
        {
            return false;
        }
        string idStr = id.ToString();
        foreach (string item in collection)
        {
            // Example: the entry "12, 15" splits into "12" and " 15", and after trimming, petId 15
            // matches.
            foreach (string s in item.Split(','))
            {
                if (s.Trim() == idStr)
                {
                    return true;
                }
            }
        }
        return false;
    }
}
