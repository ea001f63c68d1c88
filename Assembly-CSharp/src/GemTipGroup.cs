/*
 * Builds a gem's tip from top to bottom: name and type first, then the gem lines, then the overlay
 * tip, description and price, with spacing between the groups.
 */
using cn.gecko.player.msg;
using com.obrevel.xy.modules.pet.dto;
using com.obrevel.xy.modules.player.data;

/// <summary>
/// 宝石的说明：在通用内容之外显示宝石等级和镶嵌后加成的属性
/// </summary>
internal class GemTipGroup : ItemBaseTipGroup
{
    protected override void initUI(PackItemDto itemDto, PetDto pet, bool needToShowRaritys = true)
    {
        addName(itemDto);
        addSpaceHeight();
        addType(itemDto);
        Gem gem = itemDto.item as Gem;
        // An item whose data is not a Gem gets only the common lines.
        if (gem != null)
        {
            addRichText(I18nMessagesManager.gettext("宝石等级："), TITLE_COLOR, gem.grade.ToString(), VALUE_COLOR);
            XYProperty prop = DataCache.getDtoByCls<XYProperty>(gem.mainPropertyId);
            // Without the property row, the grade line still shows.
            if (prop != null)
            {
                addRichText(prop.name + ": ", TITLE_COLOR, "+" + gem.mainPropertyEffect, "00FF00");
            }
        }
        addoverlayTip(itemDto);
        addSpaceHeight();
        addDesc(itemDto);
        addSpaceHeight();
        addPrice(itemDto);
    }
}
