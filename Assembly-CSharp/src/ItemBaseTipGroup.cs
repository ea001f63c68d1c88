/*
 * Builds the tip text one line at a time in a single StringBuilder that show resets and initUI
 * fills. Each add method appends a finished line ending in a newline, or nothing when its value is
 * absent. Rich lines color the title with TITLE_COLOR and the value with VALUE_COLOR.
 */
using System.Text;
using UnityEngine;
using cn.gecko.player.msg;
using com.obrevel.xy.modules.pet.dto;
using com.obrevel.xy.modules.player.data;

/// <summary>
/// 物品说明（Tip）的基类：show 清空内容后由 initUI 自上而下逐行加入，再写到标签上。
/// 子类重写 initUI 决定显示哪些行。
/// </summary>
public class ItemBaseTipGroup
{
    protected const string TITLE_COLOR = "FFFFFF";
    protected const string VALUE_COLOR = "FED36A";

    private StringBuilder _content = new StringBuilder();

    public void show(PackItemDto itemDto, UILabel label, PetDto pet, bool needToShowRaritys)
    {
        // The builder is reused across calls, so it is reset before initUI runs; otherwise the
        // previous tip's lines would stay in front of the new ones.
        _content.Length = 0;
        initUI(itemDto, pet, needToShowRaritys);
        // Every line ends with a newline, so the trim removes the last one and any trailing blank
        // separator, leaving no empty rows under the text.
        label.text = _content.ToString().TrimEnd('\n');
    }

    protected virtual void initUI(PackItemDto itemDto, PetDto pet, bool needToShowRaritys = true)
    {
        addName(itemDto);
        addSpaceHeight();
        addType(itemDto);
        addlevel(itemDto);
        addoverlayTip(itemDto);
        addSpaceHeight();
        addDesc(itemDto);
        addSpaceHeight();
        addPrice(itemDto);
    }

    protected void addLine(string line)
    {
        _content.Append(line).Append('\n');
    }

    //物品名称
    protected void addName(PackItemDto itemDto)
    {
        addLine(itemDto.item.name);
    }

    //空一行（分隔两段，连续调用只空一行）
    protected void addSpaceHeight()
    {
        // After the name line the content ends with one newline, so a second is added to make a
        // blank line. A repeat call sees two newlines and adds nothing, so a skipped section
        // between two separators leaves one gap, and empty content gets none.
        if (_content.Length > 0 && !_content.ToString().EndsWith("\n\n"))
        {
            _content.Append('\n');
        }
    }

    protected void addType(PackItemDto itemDto)
    {
        string typeName;
        switch (itemDto.item.itemType)
        {
            case ResourceType.EQUIPMENT:
                typeName = I18nMessagesManager.gettext("装备");
                break;
            case ResourceType.GEM:
                typeName = I18nMessagesManager.gettext("宝石");
                break;
            case ResourceType.DRESS:
                typeName = I18nMessagesManager.gettext("时装");
                break;
            default:
                // Any item type other than the three above shows as a generic item.
                typeName = I18nMessagesManager.gettext("道具");
                break;
        }
        addRichText(I18nMessagesManager.gettext("类型："), TITLE_COLOR, typeName, VALUE_COLOR);
    }

    //使用等级，没有限制时不显示
    protected void addlevel(PackItemDto itemDto)
    {
        if (itemDto.item.levelLowerLimit > 0)
        {
            addRichText(I18nMessagesManager.gettext("等级："), TITLE_COLOR, itemDto.item.levelLowerLimit.ToString(), VALUE_COLOR);
        }
    }

    //叠加上限，不能叠加的不显示
    protected void addoverlayTip(PackItemDto itemDto)
    {
        if (itemDto.item.maxOverlay > 1)
        {
            addRichText(I18nMessagesManager.gettext("叠加上限："), TITLE_COLOR, itemDto.item.maxOverlay.ToString(), VALUE_COLOR);
        }
    }

    protected void addDesc(PackItemDto itemDto)
    {
        if (!string.IsNullOrEmpty(itemDto.item.description))
        {
            addLine(itemDto.item.description);
        }
    }

    protected void addPrice(PackItemDto itemDto)
    {
        // A price of zero or less shows the not-for-sale line instead.
        if (itemDto.item.salePrice > 0)
        {
            addRichText(I18nMessagesManager.gettext("出售价格："), TITLE_COLOR, itemDto.item.salePrice.ToString(), VALUE_COLOR);
        }
        else
        {
            addLine(I18nMessagesManager.gettext("不可出售"));
        }
    }

    /// <summary>
    /// 一行“标题：值”，两部分各用自己的颜色（十六进制 RRGGBB）
    /// </summary>
    protected void addRichText(string title, string titleColor, string value, string valueColor)
    {
        addLine(title.createColorText(titleColor) + value.createColorText(valueColor));
    }
}
