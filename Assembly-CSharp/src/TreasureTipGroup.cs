/*
 * Builds the tip of a treasure map item: name, then type, then either the treasure's location or a
 * not-identified line, then the description and price, with spacing between the parts.
 */
using cn.gecko.player.msg;
using com.obrevel.xy.modules.pet.dto;
using com.obrevel.xy.modules.scene.data;
using com.obrevel.xy.modules.treasure.data;

/// <summary>
/// 藏宝图的说明：已鉴定的藏宝图显示宝藏所在的场景和坐标
/// </summary>
internal class TreasureTipGroup : ItemBaseTipGroup
{
    protected override void initUI(PackItemDto itemDto, PetDto pet, bool needToShowRaritys = true)
    {
        addName(itemDto);
        addSpaceHeight();
        addType(itemDto);
        // An item without a unique id, or without a recorded treasure, gets id 0. Id 0 skips the
        // config lookup and shows the not-identified line.
        int treasureId = itemDto.uniqueId != null ? TreasureManager.Instance.GetTreasureIdByUniqueId(itemDto.uniqueId) : 0;
        Treasure treasure = treasureId != 0 ? DataCache.getDtoByCls<Treasure>(treasureId) : null;
        if (treasure != null)
        {
            addRichText(I18nMessagesManager.gettext("宝藏位置："), TITLE_COLOR, GetTreasureDescription(treasure), VALUE_COLOR);
        }
        else
        {
            addLine(I18nMessagesManager.gettext("未鉴定"));
        }
        addSpaceHeight();
        addDesc(itemDto);
        addSpaceHeight();
        addPrice(itemDto);
    }

    /// <summary>
    /// 宝藏所在：场景名(x,y)
    /// </summary>
    public static string GetTreasureDescription(Treasure treasure)
    {
        SceneMap sceneMap = DataCache.getDtoByCls<SceneMap>(treasure.sceneId);
        string sceneName = sceneMap != null ? sceneMap.name : string.Empty;
        // For example, a treasure at x 12, y 30 whose scene config lookup gives null yields
        // "(12,30)". TreasureController shows the same text when the hero is in another scene.
        return string.Format("{0}({1},{2})", sceneName, treasure.x, treasure.y);
    }
}
