/*
 * Renders a ChatRecord as a single label. A new record or MarkAsChanged sets a dirty flag, and
 * LateUpdate then rebuilds the text at most once per frame through ForceUpdate. ForceUpdate joins
 * each segment's DataText inside an optional record-wide colour. Clicks walk the segments in order
 * and stop at the first one HandleClick accepts. TestLimitForTest counts input against maxCount,
 * and ToJson serialises the sendable segments with MiniJSON.
 */
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using com.obrevel.xy.modules.player.dto;
using com.obrevel.xy.modules.player.data;
using com.obrevel.xy.modules.pet.data;
using cn.gecko.player.data;

/// <summary>
/// 显示一条聊天记录（ChatRecord）的标签：按顺序显示各段（文字、表情、玩家名、装备、妖灵……），
/// 点击时把第一个可点击的段交给对应的回调。ToJson 给出发送用的消息格式
/// {"content":[{"type":1,"text":...},{"type":2,"spriteName":...},{"type":3,"id":...,"name":...}]}。
/// </summary>
public class UIChatLabel : UILabel
{
    public delegate void OnPlayerNameClicked(GameObject gameObject_, Vector2 size_, string playerName_, string playerId_);
    public delegate void OnEquipmentClicked(string equipmentName_, string equipmentId_);
    public delegate void OnSystemEquipmentClicked(EquipmentDto dto_);
    public delegate void OnSystemPetClicked(Pet pet);
    public delegate void OnShowPetClicked(ChatShowPetData petData);
    public delegate void OnShowPropClicked(ChatShowPropData propData);
    public delegate void OnShowEquipmentClicked(ChatShowEquipmentData equipData);
    public delegate void OnLinkedControlClicked(int comeFrom_);

    /// <summary>
    /// These are static, so one handler serves every chat label, and assigning a handler replaces
    /// the earlier one.
    /// </summary>
    public static OnPlayerNameClicked onPlayerNameClicked;
    public static OnEquipmentClicked onEquipmentClicked;
    public static OnSystemEquipmentClicked onSystemEquipmentClicked;
    public static OnSystemPetClicked onSystemPetClicked;
    public static OnShowPetClicked onShowPetClicked;
    public static OnShowPropClicked onShowPropClicked;
    public static OnShowEquipmentClicked onShowEquipmentClicked;

    /// <summary>
    /// 链接段（ChatLinkData）被点击
    /// </summary>
    public OnLinkedControlClicked onLinkedControlClicked;

    /// <summary>
    /// 系统消息的颜色
    /// </summary>
    public static Color SystemColor = new Color(1f, 0.84f, 0.27f);

    /// <summary>
    /// Applied to lineWidth on each rebuild unless hasNoMaxWidthLimit is set. It is also passed
    /// with fontSize as the size in the player-name callback.
    /// </summary>
    public float maxWidth = 300f;
    public bool hasNoMaxWidthLimit = false;
    public int fontSize = 20;
    //可输入的最多字数（表情、装备等每段算一个字）
    public int maxCount = 60;

    private ChatRecord mChatRecord;
    /// <summary>
    /// Dirty flag read by LateUpdate, so several changes in one frame cause a single rebuild.
    /// </summary>
    private bool mChanged = false;

    public ChatRecord chatRecord
    {
        get { return mChatRecord; }
        set
        {
            mChatRecord = value;
            mChanged = true;
        }
    }

    public override void MarkAsChanged()
    {
        base.MarkAsChanged();
        mChanged = true;
    }

    /// <summary>
    /// 立即按聊天记录重建文字
    /// </summary>
    public void ForceUpdate()
    {
        // Cleared up front, so only changes made after this point trigger another rebuild in
        // LateUpdate.
        mChanged = false;
        // The width limit is applied even when the record is null and the label is emptied.
        if (!hasNoMaxWidthLimit)
        {
            lineWidth = (int)maxWidth;
        }
        if (mChatRecord == null)
        {
            text = string.Empty;
            return;
        }
        StringBuilder sb = new StringBuilder();
        // A record-wide colour opens before the first segment and is closed by the [-] after the
        // last one, so each segment's own colour codes nest inside it.
        if (mChatRecord.UseSpecifiedColor)
        {
            sb.Append(ColorCode(mChatRecord.SpecifiedColor));
        }
        foreach (ChatData data in mChatRecord.AllData)
        {
            sb.Append(DataText(data));
        }
        if (mChatRecord.UseSpecifiedColor)
        {
            sb.Append("[-]");
        }
        text = sb.ToString();
    }

    void LateUpdate()
    {
        if (mChanged)
        {
            ForceUpdate();
        }
    }

    /// <summary>
    /// 再输入 input 后是否还在字数限制内
    /// </summary>
    public bool TestLimitForTest(string input)
    {
        // For example, a record holding the text "hi" and one emoji, with input "abc", counts 2 +
        // 1 + 3 = 6, within the default 60. A null or empty input adds nothing.
        int count = string.IsNullOrEmpty(input) ? 0 : input.Length;
        if (mChatRecord != null)
        {
            foreach (ChatData data in mChatRecord.AllData)
            {
                ChatGeneralData general = data as ChatGeneralData;
                // Only text segments count by length. Every other segment, and a text segment with
                // null Content, counts as one.
                count += general != null && general.Content != null ? general.Content.Length : 1;
            }
        }
        return count <= maxCount;
    }

    /// <summary>
    /// 输入内容的消息格式（文字、表情、装备段）
    /// </summary>
    public string ToJson()
    {
        List<object> content = new List<object>();
        if (mChatRecord != null)
        {
            foreach (ChatData data in mChatRecord.AllData)
            {
                Dictionary<string, object> item = new Dictionary<string, object>();
                // Only text, emoji and equipment segments are sent. Any other type reaches
                // default, where continue skips to the next segment before the type key is written
                // or the item is added.
                switch (data.ChatType)
                {
                    case ChatData.GENERAL:
                        item[ChatController.CHAT_TEXT_NAME] = (data as ChatGeneralData).Content;
                        break;
                    case ChatData.EMOJI:
                        item[ChatController.CHAT_SPRITENAME_NAME] = (data as ChatEmojiData).SpriteName;
                        break;
                    case ChatData.EQUIPMENT:
                        item[ChatController.CHAT_EQUIPMENTID_NAME] = (data as ChatEquipmentData).EquipmentId;
                        item[ChatController.CHAT_EQUIPMENTNAME_NAME] = (data as ChatEquipmentData).EquipmentName;
                        break;
                    default:
                        continue;
                }
                item[ChatController.CHAT_TYPE_NAME] = data.ChatType;
                content.Add(item);
            }
        }
        Dictionary<string, object> root = new Dictionary<string, object>();
        root[ChatController.CHAT_CONTENT_NAME] = content;
        // With no record, the result still has the content key, holding an empty list.
        return MiniJSON.Json.Serialize(root);
    }

    void OnClick()
    {
        if (mChatRecord == null)
        {
            return;
        }
        // Only the first segment HandleClick accepts is handled; later clickable segments in the
        // same record are ignored.
        foreach (ChatData data in mChatRecord.AllData)
        {
            if (HandleClick(data))
            {
                return;
            }
        }
    }

    // 可点击的段交给回调，返回是否处理了
    private bool HandleClick(ChatData data)
    {
        // Returns true as soon as a segment counts as clickable, even when its callback is unset,
        // so an unhandled player name still ends the search. Text, emoji and cultivation segments
        // fall through to false.
        switch (data.ChatType)
        {
            case ChatData.PLAYER:
                ChatPlayerData player = data as ChatPlayerData;
                if (onPlayerNameClicked != null)
                {
                    // The handler gets this label's GameObject and a size built from maxWidth and
                    // fontSize, not from the label's measured size.
                    onPlayerNameClicked(gameObject, new Vector2(maxWidth, fontSize), player.playerName, player.playerId);
                }
                return true;
            case ChatData.EQUIPMENT:
                ChatEquipmentData equipment = data as ChatEquipmentData;
                if (onEquipmentClicked != null)
                {
                    onEquipmentClicked(equipment.EquipmentName, equipment.EquipmentId);
                }
                return true;
            case ChatData.LINK:
                ChatLinkData link = data as ChatLinkData;
                // A link with showLink off is passed over as if it were not clickable, so a later
                // segment can take the click.
                if (!link.showLink)
                {
                    return false;
                }
                if (onLinkedControlClicked != null)
                {
                    onLinkedControlClicked(link.comeFrom);
                }
                return true;
            case ChatData.SHOW_PET:
                if (onShowPetClicked != null)
                {
                    onShowPetClicked(data as ChatShowPetData);
                }
                return true;
            case ChatData.SHOW_PROP:
                if (onShowPropClicked != null)
                {
                    onShowPropClicked(data as ChatShowPropData);
                }
                return true;
            case ChatData.SHOW_EQUIPMENT:
                if (onShowEquipmentClicked != null)
                {
                    onShowEquipmentClicked(data as ChatShowEquipmentData);
                }
                return true;
            case ChatData.SYSTEM_PET:
                if (onSystemPetClicked != null)
                {
                    // The pet is looked up in DataCache by petId when the click happens, not when
                    // the text is built.
                    onSystemPetClicked(DataCache.getDtoByCls<Pet>((data as ChatSystemPetData).petId));
                }
                return true;
            case ChatData.SYSTEM_EQUIPMENT:
                if (onSystemEquipmentClicked != null)
                {
                    onSystemEquipmentClicked((data as ChatSystemEquipmentData).equipmentDto);
                }
                return true;
        }
        return false;
    }

    // 一段的显示文字
    private string DataText(ChatData data)
    {
        // Bracketed names are resolved from DataCache or the DTO at rebuild time. When a lookup
        // gives null, the segment shows empty brackets "[]".
        switch (data.ChatType)
        {
            case ChatData.GENERAL:
                ChatGeneralData general = data as ChatGeneralData;
                // A segment's own colour wraps only that segment's text and is closed by its own
                // [-].
                return general.useColor ? ColorCode(general.color) + general.Content + "[-]" : general.Content;
            case ChatData.EMOJI:
                return "#" + (data as ChatEmojiData).SpriteName;
            case ChatData.PLAYER:
                return "[" + (data as ChatPlayerData).playerName + "]";
            case ChatData.EQUIPMENT:
                return "[" + (data as ChatEquipmentData).EquipmentName + "]";
            case ChatData.LINK:
                ChatLinkData link = data as ChatLinkData;
                return ColorCode(link.color) + link.content + "[-]";
            case ChatData.SHOW_PET:
                return "[" + PetName((data as ChatShowPetData).petId) + "]";
            case ChatData.SYSTEM_PET:
                return "[" + PetName((data as ChatSystemPetData).petId) + "]";
            case ChatData.SHOW_PROP:
                GeneralItem item = DataCache.getDtoByCls<GeneralItem>((data as ChatShowPropData).propId);
                return "[" + (item != null ? item.name : string.Empty) + "]";
            case ChatData.SHOW_EQUIPMENT:
                return "[" + EquipmentName((data as ChatShowEquipmentData).equipmentDto) + "]";
            case ChatData.SYSTEM_EQUIPMENT:
                return "[" + EquipmentName((data as ChatSystemEquipmentData).equipmentDto) + "]";
            case ChatData.SYSTEM_CULTIVATION:
                Cultivation cultivation = DataCache.getDtoByCls<Cultivation>((data as ChatSystemCultivationData).cultivationId);
                return "[" + (cultivation != null ? cultivation.name : string.Empty) + "]";
        }
        // Segment types not handled above add nothing to the text.
        return string.Empty;
    }

    private static string PetName(int petId)
    {
        Pet pet = DataCache.getDtoByCls<Pet>(petId);
        return pet != null ? pet.name : string.Empty;
    }

    private static string EquipmentName(EquipmentDto dto)
    {
        Equipment equipment = dto != null ? dto.equipment : null;
        return equipment != null ? equipment.name : string.Empty;
    }

    private static string ColorCode(Color c)
    {
        // Each channel is clamped to 0..1, scaled to 0..255, truncated and written as two
        // lowercase hex digits; alpha is dropped. For example, SystemColor (1, 0.84, 0.27) gives
        // 255, 214 and 68, which is "[ffd644]".
        return string.Format("[{0:x2}{1:x2}{2:x2}]", (int)(Mathf.Clamp01(c.r) * 255), (int)(Mathf.Clamp01(c.g) * 255), (int)(Mathf.Clamp01(c.b) * 255));
    }
}
