/*
 * Builds the localized progress text shown for one mission submit condition. GetConditionHtml
 * chooses a formatter from the condition's numeric id, casts the condition to its concrete
 * SubmitCondition type, and passes along the player's progress object and mission record. Most
 * formatters first raise current.currentCount to the target when the mission status is 2. They
 * then look up display names in DataCache (scene maps, items, NPCs, copies, pets) and fill a
 * gettext template with a "current/target" counter. The dispatcher appends a completion suffix
 * last, after the formatter has already run.
 */
using System;
using com.obrevel.xy.modules.mission.data;
using cn.gecko.player.data;
using com.obrevel.xy.modules.scene.data;
using com.obrevel.xy.modules.mission.dto;
using com.obrevel.xy.modules.player.data;
using com.obrevel.xy.modules.pet.data;
using com.obrevel.xy.modules.copy.data;

/// <summary>
/// Holds only static methods and no fields. The only object it writes to is the caller's
/// SubmitCondition, whose currentCount many of the formatters overwrite as a side effect.
/// </summary>
public class MissionConditionUtil
{
    /// <summary>
    /// current carries the player's progress in currentCount, and submit carries the configured
    /// target. submit.id must agree with submit's runtime type, because each case converts with
    /// "as", and a mismatch hands null to the formatter. An id outside 1–44 takes the default
    /// branch and leaves desc empty, so the result is then either just the suffix or an empty
    /// string.
    /// </summary>
    public static string GetConditionHtml(SubmitCondition current, SubmitCondition submit, PlayerMissionDto playerMissionDto)
    {
        
        string desc = string.Empty;
        // Ids map one-to-one onto formatter numbers. For example, id 23 sends a SubmitCondition_23
        // to GetCondition_23, which reads the scene and monster from that subtype.
        switch (submit.id)
        {
            case 1: desc = GetCondition_1(current, (submit as SubmitCondition_1), playerMissionDto); break;
            case 2: desc = GetCondition_2(current, (submit as SubmitCondition_2), playerMissionDto); break;
            case 3: desc = GetCondition_3(current, (submit as SubmitCondition_3), playerMissionDto); break;
            case 4: desc = GetCondition_4(current, (submit as SubmitCondition_4), playerMissionDto); break;
            case 5: desc = GetCondition_5(current, (submit as SubmitCondition_5), playerMissionDto); break;
            case 6: desc = GetCondition_6(current, (submit as SubmitCondition_6), playerMissionDto); break;
            case 7: desc = GetCondition_7(current, (submit as SubmitCondition_7), playerMissionDto); break;
            case 8: desc = GetCondition_8(current, (submit as SubmitCondition_8), playerMissionDto); break;
            case 9: desc = GetCondition_9(current, (submit as SubmitCondition_9), playerMissionDto); break;
            case 10: desc = GetCondition_10(current, (submit as SubmitCondition_10), playerMissionDto); break;

            case 11: desc = GetCondition_11(current, (submit as SubmitCondition_11), playerMissionDto); break;
            case 12: desc = GetCondition_12(current, (submit as SubmitCondition_12), playerMissionDto); break;
            case 13: desc = GetCondition_13(current, (submit as SubmitCondition_13), playerMissionDto); break;
            case 14: desc = GetCondition_14(current, (submit as SubmitCondition_14), playerMissionDto); break;
            case 15: desc = GetCondition_15(current, (submit as SubmitCondition_15), playerMissionDto); break;
            case 16: desc = GetCondition_16(current, (submit as SubmitCondition_16), playerMissionDto); break;
            case 17: desc = GetCondition_17(current, (submit as SubmitCondition_17), playerMissionDto); break;
            case 18: desc = GetCondition_18(current, (submit as SubmitCondition_18), playerMissionDto); break;
            case 19: desc = GetCondition_19(current, (submit as SubmitCondition_19), playerMissionDto); break;
            case 20: desc = GetCondition_20(current, (submit as SubmitCondition_20), playerMissionDto); break;

            case 21: desc = GetCondition_21(current, (submit as SubmitCondition_21), playerMissionDto); break;
            case 22: desc = GetCondition_22(current, (submit as SubmitCondition_22), playerMissionDto); break;
            case 23: desc = GetCondition_23(current, (submit as SubmitCondition_23), playerMissionDto); break;
            case 24: desc = GetCondition_24(current, (submit as SubmitCondition_24), playerMissionDto); break;
            case 25: desc = GetCondition_25(current, (submit as SubmitCondition_25), playerMissionDto); break;
            case 26: desc = GetCondition_26(current, (submit as SubmitCondition_26), playerMissionDto); break;
            case 27: desc = GetCondition_27(current, (submit as SubmitCondition_27), playerMissionDto); break;
            case 28: desc = GetCondition_28(current, (submit as SubmitCondition_28), playerMissionDto); break;
            case 29: desc = GetCondition_29(current, (submit as SubmitCondition_29), playerMissionDto); break;
            case 30: desc = GetCondition_30(current, (submit as SubmitCondition_30), playerMissionDto); break;

            case 31: desc = GetCondition_31(current, (submit as SubmitCondition_31), playerMissionDto); break;
            case 32: desc = GetCondition_32(current, (submit as SubmitCondition_32), playerMissionDto); break;
            case 33: desc = GetCondition_33(current, (submit as SubmitCondition_33), playerMissionDto); break;
            case 34: desc = GetCondition_34(current, (submit as SubmitCondition_34), playerMissionDto); break;
            case 35: desc = GetCondition_35(current, (submit as SubmitCondition_35), playerMissionDto); break;
            case 36: desc = GetCondition_36(current, (submit as SubmitCondition_36), playerMissionDto); break;
            case 37: desc = GetCondition_37(current, (submit as SubmitCondition_37), playerMissionDto); break;
            case 38: desc = GetCondition_38(current, (submit as SubmitCondition_38), playerMissionDto); break;
            case 39: desc = GetCondition_39(current, (submit as SubmitCondition_39), playerMissionDto); break;
            case 40: desc = GetCondition_40(current, (submit as SubmitCondition_40), playerMissionDto); break;

            case 41: desc = GetCondition_41(current, (submit as SubmitCondition_41), playerMissionDto); break;
            case 42: desc = GetCondition_42(current, (submit as SubmitCondition_42), playerMissionDto); break;
            case 43: desc = GetCondition_43(current, (submit as SubmitCondition_43), playerMissionDto); break;
            case 44: desc = GetCondition_44(current, (submit as SubmitCondition_44), playerMissionDto); break;
            default:break;
        }

        // Status 2 is the same finished state the formatters check before pinning the counter.
        // Because this check comes after the switch, a finished kill condition reads like "...
        // 10/10" followed by the localized completion suffix, rather than the suffix standing
        // alone.
        if (playerMissionDto.status == 2)
        {
            desc = desc + I18nMessagesManager.gettext(" (完成)");
        }

        return desc;
    }

    /// <summary>
    /// Kill-target text, with progress shown as current.currentCount over missionTargetCount. The
    /// place comes from the mission's own sceneId, not from a field on the condition. The text is
    /// built by concatenation, so only the fixed words go through gettext, and names and numbers
    /// are joined in as they are.
    /// </summary>
    private static string GetCondition_1(SubmitCondition current, SubmitCondition_1 condition, PlayerMissionDto playerMissionDto)
    {
        // When finished, the count is overwritten with the target, whatever the progress object
        // held before. With missionTargetCount 8, the text ends in "8/8".
        if (playerMissionDto.status == 2) {
            current.currentCount = condition.missionTargetCount;
        }
        SceneMap map = DataCache.getDtoByCls<SceneMap>(playerMissionDto.mission.sceneId);
        // Location detail drops away in three steps. With no map there is no place. A map without
        // a provinceMap gives just its name. Otherwise the map is followed by "(province)".
        if (map == null) return I18nMessagesManager.gettext("击杀") + condition.missionTarget.name + " " + current.currentCount + "/" + condition.missionTargetCount;
        if (map.provinceMap == null) return I18nMessagesManager.gettext("到") + map.name + I18nMessagesManager.gettext("击杀") + condition.missionTarget.name + " " + current.currentCount + "/" + condition.missionTargetCount;
        return I18nMessagesManager.gettext("到") + map.name + "(" + map.provinceMap.name + ")" + I18nMessagesManager.gettext("击杀") + condition.missionTarget.name + " " + current.currentCount + "/" + condition.missionTargetCount;
    }

    /// <summary>
    /// Collect-item text. The item is taken straight from condition.item rather than looked up by
    /// id. The place again comes from the mission's sceneId.
    /// </summary>
    private static string GetCondition_2(SubmitCondition current, SubmitCondition_2 condition, PlayerMissionDto playerMissionDto)
    {
        if (playerMissionDto.status == 2) {
            current.currentCount = condition.itemCount;
        }
        SceneMap map = DataCache.getDtoByCls<SceneMap>(playerMissionDto.mission.sceneId);

        // The item check comes before the map check, so a missing item returns the fixed "not
        // found" text even when the map exists, and the map lookup result is then unused.
        GeneralItem item = condition.item;
        if (item != null) {
            if (map != null) {
                if (map.provinceMap == null) return I18nMessagesManager.gettext("到") + map.name + I18nMessagesManager.gettext("收集") + item.name + " " + current.currentCount + "/" + condition.itemCount;
                return I18nMessagesManager.gettext("到") + map.name + "(" + map.provinceMap.name + ")" + I18nMessagesManager.gettext("收集") + item.name + " " + current.currentCount + "/" + condition.itemCount;
            } else {
                return I18nMessagesManager.gettext("收集") + item.name + " " + current.currentCount + "/" + condition.itemCount;
            }
        } else {
            // This branch shows no counter, so the player sees no progress numbers for a condition
            // whose item is missing.
            return I18nMessagesManager.gettext("所要收集物品不存在");
        }
    }

    /// <summary>
    /// Level requirement. This is the only formatter here that reads live player state instead of
    /// relying on the count held in current.
    /// </summary>
    private static string GetCondition_3(SubmitCondition current, SubmitCondition_3 condition, PlayerMissionDto playerMissionDto)
    {
        if (playerMissionDto.status == 2) {
            current.currentCount = condition.grade;
        } else {
            // While unfinished, the counter is replaced by the player's current grade. A grade of
            // 12 against a condition grade of 20 renders "12/20". Once status is 2 it reads
            // "20/20", even if the player's grade is higher.
            current.currentCount = PlayerModel.Instance.GetPlayer().grade;
        }
        // The template's placeholders are filled in order: {0} is the current value and {1} is the
        // target.
        return string.Format(I18nMessagesManager.gettext("角色达到 {0}/{1}等级"), current.currentCount, condition.grade);
    }

    /// <summary>
    /// Join-or-create-guild condition. The counter is set to 1 when finished, but the text never
    /// shows a counter, so only the dispatcher's suffix shows completion.
    /// </summary>
    private static string GetCondition_4(SubmitCondition current, SubmitCondition_4 condition, PlayerMissionDto playerMissionDto)
    {
        if (playerMissionDto.status == 2) {
            current.currentCount = 1;
        }
        return I18nMessagesManager.gettext("加入或创建帮派");
    }

    /// <summary>
    /// Contribution target. The count comes from current unless finished, when it is forced to
    /// condition.contribution.
    /// </summary>
    private static string GetCondition_5(SubmitCondition current, SubmitCondition_5 condition, PlayerMissionDto playerMissionDto)
    {
        if (playerMissionDto.status == 2) {
            current.currentCount = condition.contribution;
        }
        return string.Format(I18nMessagesManager.gettext("帮会贡献度达到 {0}/{1}"), current.currentCount, condition.contribution);
    }

    /// <summary>
    /// Use-item condition. The item is resolved from propsId in DataCache, and its name is read
    /// directly, so the lookup is expected to return an item for this id.
    /// </summary>
    private static string GetCondition_6(SubmitCondition current, SubmitCondition_6 condition, PlayerMissionDto playerMissionDto)
    {
        if (playerMissionDto.status == 2) {
            current.currentCount = condition.applyCount;
        }
        GeneralItem item = DataCache.getDtoByCls<GeneralItem>(condition.propsId);
        return string.Format(I18nMessagesManager.gettext("使用{0} {1}/{2}"), item.name, current.currentCount, condition.applyCount);
    }

    private static string GetCondition_7(SubmitCondition current, SubmitCondition_7 condition, PlayerMissionDto playerMissionDto)
    {
        if (playerMissionDto.status == 2) {
            current.currentCount = condition.identifyCount;
        }
        // An equipmentId of 0 means any equipment. The generic template is used and no lookup is
        // done. A nonzero id names a specific GeneralItem whose name replaces the generic word.
        if (condition.equipmentId == 0) {
            return string.Format(I18nMessagesManager.gettext("鉴定装备 {0}/{1}"), current.currentCount, condition.identifyCount);
        } else {
            GeneralItem item = DataCache.getDtoByCls<GeneralItem>(condition.equipmentId);
            return string.Format(I18nMessagesManager.gettext("鉴定{0} {1}/{2}"), item.name, current.currentCount, condition.identifyCount);
        }
    }

    private static string GetCondition_8(SubmitCondition current, SubmitCondition_8 condition, PlayerMissionDto playerMissionDto)
    {
        if (playerMissionDto.status == 2) {
            current.currentCount = condition.refreshCount;
        }
        // Same 0-means-any rule as the identify condition above, with refreshCount as the target.
        if (condition.equipmentId == 0) {
            return string.Format(I18nMessagesManager.gettext("洗练装备 {0}/{1}"), current.currentCount, condition.refreshCount);
        } else {
            GeneralItem item = DataCache.getDtoByCls<GeneralItem>(condition.equipmentId);
            return string.Format(I18nMessagesManager.gettext("洗练{0} {1}/{2}"), item.name, current.currentCount, condition.refreshCount);
        }
    }

    private static string GetCondition_9(SubmitCondition current, SubmitCondition_9 condition, PlayerMissionDto playerMissionDto)
    {
        if (playerMissionDto.status == 2) {
            current.currentCount = condition.embedGemCount;
        }
        // Same 0-means-any rule again, with embedGemCount as the target.
        if (condition.equipmentId == 0) {
            return string.Format(I18nMessagesManager.gettext("为装备镶嵌宝石 {0}/{1}"), current.currentCount, condition.embedGemCount);
        } else {
            GeneralItem item = DataCache.getDtoByCls<GeneralItem>(condition.equipmentId);
            return string.Format(I18nMessagesManager.gettext("为{0}镶嵌宝石 {1}/{2}"), item.name, current.currentCount, condition.embedGemCount);
        }
    }

    /// <summary>
    /// Gem-synthesis condition. The gem's display name is resolved from gemId, and gemCount is the
    /// target.
    /// </summary>
    private static string GetCondition_10(SubmitCondition current, SubmitCondition_10 condition, PlayerMissionDto playerMissionDto)
    {
        if (playerMissionDto.status == 2) {
            current.currentCount = condition.gemCount;
        }
        GeneralItem item = DataCache.getDtoByCls<GeneralItem>(condition.gemId);
        return string.Format(I18nMessagesManager.gettext("合成{0} {1}/{2}"), item.name, current.currentCount, condition.gemCount);
    }

    /// <summary>
    /// Battle condition. tollgateName is taken from the condition itself, so no DataCache lookup
    /// happens here.
    /// </summary>
    private static string GetCondition_11(SubmitCondition current, SubmitCondition_11 condition, PlayerMissionDto playerMissionDto)
    {
        if (playerMissionDto.status == 2) {
            current.currentCount = condition.tollgateCount;
        }
        return string.Format(I18nMessagesManager.gettext("与{0}战斗 {1}/{2}"), condition.tollgateName, current.currentCount, condition.tollgateCount);
    }

    /// <summary>
    /// Like the battle condition, but counting wins against tollgateWinCount.
    /// </summary>
    private static string GetCondition_12(SubmitCondition current, SubmitCondition_12 condition, PlayerMissionDto playerMissionDto)
    {
        if (playerMissionDto.status == 2) {
            current.currentCount = condition.tollgateWinCount;
        }
        return string.Format(I18nMessagesManager.gettext("战胜{0} {1}/{2}"), condition.tollgateName, current.currentCount, condition.tollgateWinCount);
    }

    /// <summary>
    /// Talk-to-NPC text. The NPC is resolved by npcId, and the map comes from the mission's
    /// sceneId. 26 is the same except that it uses the condition's own sceneId.
    /// </summary>
    private static string GetCondition_13(SubmitCondition current, SubmitCondition_13 condition, PlayerMissionDto playerMissionDto)
    {
        if (playerMissionDto.status == 2) {
            current.currentCount = condition.talkCount;
        }
        // The NPC and the map are looked up independently, so an unknown NPC with a known map
        // still falls back to the generic "talk to NPC" text without any place.
        Npc npc = DataCache.getDtoByCls<Npc>(condition.npcId);
        SceneMap map = DataCache.getDtoByCls<SceneMap>(playerMissionDto.mission.sceneId);
        string desc = string.Empty;
        if (npc != null) {
            if (map == null) {
                desc = string.Format(I18nMessagesManager.gettext("与{0}对话"), npc.name);
            } else if (map.provinceMap == null) {
                desc = string.Format(I18nMessagesManager.gettext("与{0}的{1}对话"), map.name, npc.name);
            } else {
                desc = string.Format(I18nMessagesManager.gettext("与{0}({1})的{2}对话"), map.name, map.provinceMap.name, npc.name);
            }

        } else {
            desc = I18nMessagesManager.gettext("与NPC对话");
        }
        // The counter is appended outside the localized template. For example, with talkCount 1,
        // the text is the chosen sentence followed by " 0/1", or " 1/1" once finished.
        return desc + " " + current.currentCount + "/" + condition.talkCount;
    }

    /// <summary>
    /// Go-to-location text. This formatter never writes current, so it shows no counter. A
    /// non-empty description always wins over the map-derived text.
    /// </summary>
    private static string GetCondition_14(SubmitCondition current, SubmitCondition_14 condition, PlayerMissionDto playerMissionDto)
    {
        SceneMap map = DataCache.getDtoByCls<SceneMap>(playerMissionDto.mission.sceneId);
        string desc = condition.description;
        // Apostrophes are stripped before the emptiness test, so a description made only of
        // apostrophes counts as empty and falls back to the map text. Replace is called on
        // description directly, so description must not be null here.
        desc = desc.Replace("'", string.Empty);
        if (string.IsNullOrEmpty(desc)) {
            if (map == null) {
                // With no map and no description, a fixed "unknown area" message is returned.
                return I18nMessagesManager.gettext("前往未知区域");
            } else if (map.provinceMap == null) {
                return string.Format(I18nMessagesManager.gettext("前往{0}"), map.name);
            } else {
                return string.Format(I18nMessagesManager.gettext("前往{0}({1})"), map.name, map.provinceMap.name);
            }

        } else {
            return desc;
        }
    }

    /// <summary>
    /// Counted participation condition, with condition.count as the target.
    /// </summary>
    private static string GetCondition_15(SubmitCondition current, SubmitCondition_15 condition, PlayerMissionDto playerMissionDto)
    {
        if (playerMissionDto.status == 2) {
            current.currentCount = condition.count;
        }
        return string.Format(I18nMessagesManager.gettext("参加乾坤斗阵战斗 {0}/{1}"), current.currentCount, condition.count);
    }

    /// <summary>
    /// Counted challenge condition. Same shape as above, with its own template.
    /// </summary>
    private static string GetCondition_16(SubmitCondition current, SubmitCondition_16 condition, PlayerMissionDto playerMissionDto)
    {
        if (playerMissionDto.status == 2) {
            current.currentCount = condition.count;
        }
        return string.Format(I18nMessagesManager.gettext("挑战延维塔 {0}/{1}"), current.currentCount, condition.count);
    }

    /// <summary>
    /// Question-answering condition. The target is condition.questionType.rightNum, not a count
    /// field on the condition itself.
    /// </summary>
    private static string GetCondition_17(SubmitCondition current, SubmitCondition_17 condition, PlayerMissionDto playerMissionDto)
    {
        if (playerMissionDto.status == 2) {
            current.currentCount = condition.questionType.rightNum;
        }
        // The NPC name comes from the mission's acceptNpc. When that is null, a shorter template
        // without a name is used.
        if (playerMissionDto.mission.acceptNpc != null) {
            return string.Format(I18nMessagesManager.gettext("回答{0}的问题 {1}/{2}"), playerMissionDto.mission.acceptNpc.name, current.currentCount, condition.questionType.rightNum);
        } else {
            return string.Format(I18nMessagesManager.gettext("回答问题 {0}/{1}"), current.currentCount, condition.questionType.rightNum);
        }

    }

    private static string GetCondition_18(SubmitCondition current, SubmitCondition_18 condition, PlayerMissionDto playerMissionDto)
    {
        if (playerMissionDto.status == 2) {
            current.currentCount = condition.starCount;
        }
        return string.Format(I18nMessagesManager.gettext("任意装备升星次数 {0}/{1}"), current.currentCount, condition.starCount);
    }

    /// <summary>
    /// Star-upgrade-to-level condition. The counter is set when finished, but the text shows only
    /// the target star level, with no "x/y" part.
    /// </summary>
    private static string GetCondition_19(SubmitCondition current, SubmitCondition_19 condition, PlayerMissionDto playerMissionDto)
    {
        if (playerMissionDto.status == 2) {
            current.currentCount = condition.star;
        }
        if (condition.equipmentId == 0) {
            return string.Format(I18nMessagesManager.gettext("将任意装备升星到{0}星"), condition.star);
        } else {
            // This looks up Equipment, not GeneralItem as the other equipment conditions do. A
            // missing record yields a fixed "equipment not found" message instead of a name.
            Equipment item = DataCache.getDtoByCls<Equipment>(condition.equipmentId);
            if (item != null) {
                return string.Format(I18nMessagesManager.gettext("将{0}升星到{1}星"), item.name, condition.star);
            } else {
                return I18nMessagesManager.gettext("找不到所需升星装备");
            }
        }
    }

    /// <summary>
    /// Counted escort-style condition, with escortCount as the target.
    /// </summary>
    private static string GetCondition_20(SubmitCondition current, SubmitCondition_20 condition, PlayerMissionDto playerMissionDto)
    {
        if (playerMissionDto.status == 2) {
            current.currentCount = condition.escortCount;
        }
        return string.Format(I18nMessagesManager.gettext("完成问途 {0}/{1}"), current.currentCount, condition.escortCount);
    }

    /// <summary>
    /// Ignores all of its arguments and returns one fixed localized line.
    /// </summary>
    private static string GetCondition_21(SubmitCondition current, SubmitCondition_21 condition, PlayerMissionDto playerMissionDto)
    {
        return I18nMessagesManager.gettext("成为Vip");
    }

    /// <summary>
    /// The counter is set to the gold target when finished, but the text shows only the target
    /// amount.
    /// </summary>
    private static string GetCondition_22(SubmitCondition current, SubmitCondition_22 condition, PlayerMissionDto playerMissionDto)
    {
        if (playerMissionDto.status == 2) {
            current.currentCount = condition.gold;
        }
        return string.Format(I18nMessagesManager.gettext("充值达{0}元宝"), condition.gold);
    }

    /// <summary>
    /// Kill-monster text. Unlike formatter 1, the map comes from the condition's own sceneId, and
    /// the monster from condition.npcMonster.
    /// </summary>
    private static string GetCondition_23(SubmitCondition current, SubmitCondition_23 condition, PlayerMissionDto playerMissionDto)
    {
        if (playerMissionDto.status == 2) {
            current.currentCount = condition.winCount;
        }
        SceneMap map = DataCache.getDtoByCls<SceneMap>(condition.sceneId);
        if (map == null) {
            return string.Format(I18nMessagesManager.gettext("击杀{0} {1}/{2}"), condition.npcMonster.name, current.currentCount, condition.winCount);
        } else if (map.provinceMap == null) {
            return string.Format(I18nMessagesManager.gettext("到{0}击杀{1} {2}/{3}"), map.name, condition.npcMonster.name, current.currentCount, condition.winCount);
        } else {
            return string.Format(I18nMessagesManager.gettext("到{0}({1})击杀{2} {3}/{4}"), map.name, map.provinceMap.name, condition.npcMonster.name, current.currentCount, condition.winCount);
        }


    }

    /// <summary>
    /// Gather-from-NPC text. The map comes from condition.sceneId. The item is reached through
    /// condition.npcCollection.logicParam, which must be an NpcCollectionParam_1 for the item to be
    /// found.
    /// </summary>
    private static string GetCondition_24(SubmitCondition current, SubmitCondition_24 condition, PlayerMissionDto playerMissionDto)
    {
        if (playerMissionDto.status == 2) {
            current.currentCount = condition.itemCount;
        }
        SceneMap map = DataCache.getDtoByCls<SceneMap>(condition.sceneId);
        GeneralItem item = (condition.npcCollection.logicParam as NpcCollectionParam_1).item;
        if (item != null) {
            // The gather verb is localized on its own and passed in as an argument, so the outer
            // templates only lay out place, verb, item and counter.
            string caiji = I18nMessagesManager.gettext("采集");
            if (map != null) {
                if (map.provinceMap == null) {
                    return string.Format(I18nMessagesManager.gettext("到{0}{1}{2} {3}/{4}"), map.name, caiji, item.name, current.currentCount, condition.itemCount);
                } else {
                    return string.Format(I18nMessagesManager.gettext("到{0}({1}){2}{3} {4}/{5}"), map.name, map.provinceMap.name, caiji, item.name, current.currentCount, condition.itemCount);
                }

            } else {
                // With no map, the text is built by concatenation: the localized verb, the item
                // name, then the "current/target" counter.
                return caiji + item.name + " " + current.currentCount + "/" + condition.itemCount;
            }
        } else {
            return I18nMessagesManager.gettext("所要收集物品不存在");
        }
    }

    /// <summary>
    /// Same collect-item logic as formatter 2, but the map comes from condition.sceneId and the
    /// text is built from templates.
    /// </summary>
    private static string GetCondition_25(SubmitCondition current, SubmitCondition_25 condition, PlayerMissionDto playerMissionDto)
    {
        if (playerMissionDto.status == 2) {
            current.currentCount = condition.itemCount;
        }
        SceneMap map = DataCache.getDtoByCls<SceneMap>(condition.sceneId);

        GeneralItem item = condition.item;
        if (item != null) {
            if (map != null) {
                if (map.provinceMap == null) {
                    return string.Format(I18nMessagesManager.gettext("到{0}收集{1} {2}/{3}"), map.name, item.name, current.currentCount, condition.itemCount);
                } else {
                    return string.Format(I18nMessagesManager.gettext("到{0}({1})收集{2} {3}/{4}"), map.name, map.provinceMap.name, item.name, current.currentCount, condition.itemCount);
                }
            } else {
                return string.Format(I18nMessagesManager.gettext("收集{0} {1}/{2}"), item.name, current.currentCount, condition.itemCount);
            }
        } else {
            return I18nMessagesManager.gettext("所要收集物品不存在");
        }
    }

    /// <summary>
    /// Same NPC/map fallback as formatter 13, except that the map comes from condition.sceneId
    /// instead of the mission's sceneId.
    /// </summary>
    private static string GetCondition_26(SubmitCondition current, SubmitCondition_26 condition, PlayerMissionDto playerMissionDto)
    {
        if (playerMissionDto.status == 2) {
            current.currentCount = condition.talkCount;
        }
        Npc npc = DataCache.getDtoByCls<Npc>(condition.npcId);
        SceneMap map = DataCache.getDtoByCls<SceneMap>(condition.sceneId);
        string desc = string.Empty;
        if (npc != null) {
            if (map == null) {
                desc = string.Format(I18nMessagesManager.gettext("与{0}对话"), npc.name);
            } else if (map.provinceMap == null) {
                desc = string.Format(I18nMessagesManager.gettext("与{0}的{1}对话"), map.name, npc.name);
            } else {
                desc = string.Format(I18nMessagesManager.gettext("与{0}({1})的{2}对话"), map.name, map.provinceMap.name, npc.name);
            }

        } else {
            desc = I18nMessagesManager.gettext("与NPC对话");
        }
        return desc + " " + current.currentCount + "/" + condition.talkCount;
    }

    /// <summary>
    /// Gather text in which the condition's description, when present, replaces the default gather
    /// verb. The map comes from the mission's sceneId, as in formatter 24's sibling cases.
    /// </summary>
    private static string GetCondition_27(SubmitCondition current, SubmitCondition_27 condition, PlayerMissionDto playerMissionDto)
    {
        if (playerMissionDto.status == 2) {
            current.currentCount = condition.itemCount;
        }
        SceneMap map = DataCache.getDtoByCls<SceneMap>(playerMissionDto.mission.sceneId);

        GeneralItem item = (condition.npcCollection.logicParam as NpcCollectionParam_1).item;
        if (item != null) {
            // Apostrophes are removed first. An empty result means the localized gather verb is
            // used instead.
            string desc = condition.description;
            desc = desc.Replace("'", string.Empty);
            if (string.IsNullOrEmpty(desc)) {
                desc = I18nMessagesManager.gettext("采集");
            }
            if (map != null) {
                if (map.provinceMap == null) {
                    return string.Format(I18nMessagesManager.gettext("到{0}{1}{2} {3}/{4}"), map.name, desc, item.name, current.currentCount, condition.itemCount);
                } else {
                    return string.Format(I18nMessagesManager.gettext("到{0}({1}){2}{3} {4}/{5}"), map.name, map.provinceMap.name, desc, item.name, current.currentCount, condition.itemCount);
                }
            } else {
                // With no map, the text is the verb or description, then the item name and the
                // counter, joined without templates.
                return desc + item.name + " " + current.currentCount + "/" + condition.itemCount;
            }
        } else {
            // When the item is missing, the raw description is returned as it is, with no
            // apostrophe stripping and no counter. The fixed "not found" text is used only if the
            // description is empty too.
            if (!string.IsNullOrEmpty(condition.description))
                return condition.description;
            return I18nMessagesManager.gettext("所要收集物品不存在");
        }
    }

    /// <summary>
    /// Obtain-pets-of-a-race condition. petCount appears twice, once inside the sentence and once
    /// as the counter's target. With petCount 3 and no progress, the sentence includes 3 and then
    /// ends in "0/3".
    /// </summary>
    private static string GetCondition_28(SubmitCondition current, SubmitCondition_28 condition, PlayerMissionDto playerMissionDto)
    {
        if (playerMissionDto.status == 2) {
            current.currentCount = condition.petCount;
        }
        return string.Format(I18nMessagesManager.gettext("获得{0}个{1}种族的妖灵 {2}/{3}"), condition.petCount, condition.race.name, current.currentCount, condition.petCount);
    }

    /// <summary>
    /// Same layout as formatter 28, but with a minimum rank given by condition.level instead of a
    /// race name.
    /// </summary>
    private static string GetCondition_29(SubmitCondition current, SubmitCondition_29 condition, PlayerMissionDto playerMissionDto)
    {
        if (playerMissionDto.status == 2) {
            current.currentCount = condition.petCount;
        }
        return string.Format(I18nMessagesManager.gettext("获得{0}个{1}品阶以上的的妖灵 {2}/{3}"), condition.petCount, condition.level, current.currentCount, condition.petCount);
    }

    /// <summary>
    /// Skill activation. It shows no counter and does not change current, and it takes the skill
    /// name from condition.skill.
    /// </summary>
    private static string GetCondition_30(SubmitCondition current, SubmitCondition_30 condition, PlayerMissionDto playerMissionDto)
    {
        return I18nMessagesManager.gettext("激活技能:") + condition.skill.name;
    }

    /// <summary>
    /// Obtain a pet with a given trick. It shows no counter and does not change current.
    /// </summary>
    private static string GetCondition_31(SubmitCondition current, SubmitCondition_31 condition, PlayerMissionDto playerMissionDto)
    {
        return string.Format(I18nMessagesManager.gettext("获得{0}特技的妖灵"), condition.trick.name);
    }

    /// <summary>
    /// Obtain a specific pet. When condition.pet is null, a "?" placeholder template keeps the
    /// counter visible.
    /// </summary>
    private static string GetCondition_32(SubmitCondition current, SubmitCondition_32 condition, PlayerMissionDto playerMissionDto)
    {
        if (playerMissionDto.status == 2) {
            current.currentCount = condition.petCount;
        }
        if (condition.pet != null) {
            return string.Format(I18nMessagesManager.gettext("获得妖灵{0} {1}/{2}"), condition.pet.name, current.currentCount, condition.petCount);
        } else {
            return string.Format(I18nMessagesManager.gettext("获得妖灵? {0}/{1}"), current.currentCount, condition.petCount);
        }

    }

    /// <summary>
    /// Go somewhere and use an item. The place text is either the condition's description or the
    /// name of the map resolved from condition.sceneId.
    /// </summary>
    private static string GetCondition_33(SubmitCondition current, SubmitCondition_33 condition, PlayerMissionDto playerMissionDto)
    {
        if (playerMissionDto.status == 2) {
            current.currentCount = condition.applyCount;
        }
        string desc = string.Empty;
        SceneMap map = null;
        // The map is loaded only when description is empty. If a description is given, map stays
        // null, so the province branch below can never be taken.
        if (string.IsNullOrEmpty(condition.description)) {
            map = DataCache.getDtoByCls<SceneMap>(condition.sceneId);
            desc = map.name;
        } else {
            desc = condition.description;
        }
        GeneralItem item = DataCache.getDtoByCls<GeneralItem>(condition.propsId);
        // For example, an empty description and a map inside a province give a template that
        // carries the map name followed by the province name. A non-empty description always takes
        // the shorter template.
        if (map != null && map.provinceMap != null) {
            return string.Format(I18nMessagesManager.gettext("前往{0}{1}使用{2} {3}/{4}"), desc, map.provinceMap.name, item.name, current.currentCount, condition.applyCount);
        } else {
            return string.Format(I18nMessagesManager.gettext("前往{0}使用{1} {2}/{3}"), desc, item.name, current.currentCount, condition.applyCount);
        }
    }

    /// <summary>
    /// Clear-a-copy condition. The copy is looked up by copyId and its name is read directly, so
    /// the lookup must find the copy.
    /// </summary>
    private static string GetCondition_34(SubmitCondition current, SubmitCondition_34 condition, PlayerMissionDto playerMissionDto)
    {
        if (playerMissionDto.status == 2) {
            current.currentCount = condition.passCount;
        }
        Copy copy = DataCache.getDtoByCls<Copy>(condition.copyId);
        return string.Format(I18nMessagesManager.gettext("通关{0} {1}/{2}次"), copy.name, current.currentCount, condition.passCount);
    }

    /// <summary>
    /// Same as formatter 34, except that a missing copy falls back to a generic "clear copy"
    /// template that still shows the counter.
    /// </summary>
    private static string GetCondition_35(SubmitCondition current, SubmitCondition_35 condition, PlayerMissionDto playerMissionDto)
    {
        if (playerMissionDto.status == 2) {
            current.currentCount = condition.passCount;
        }
        Copy copy = DataCache.getDtoByCls<Copy>(condition.copyId);
        string desc = string.Empty;
        if (copy == null) {
            desc = string.Format(I18nMessagesManager.gettext("通关副本 {0}/{1}次"), current.currentCount, condition.passCount);
        } else {
            desc = string.Format(I18nMessagesManager.gettext("通关{0} {1}/{2}次"), copy.name, current.currentCount, condition.passCount);
        }

        return desc;
    }

    /// <summary>
    /// Identify-equipment condition. The Equipment object comes from the condition itself, and null
    /// selects the generic template without a name.
    /// </summary>
    private static string GetCondition_36(SubmitCondition current, SubmitCondition_36 condition, PlayerMissionDto playerMissionDto)
    {
        if (playerMissionDto.status == 2) {
            current.currentCount = condition.identifyCount;
        }
        string desc = string.Empty;
        Equipment equip = condition.equipment;
        if (equip == null) {
            desc = string.Format(I18nMessagesManager.gettext("装备鉴定 {0}/{1}次"), current.currentCount, condition.identifyCount);
        } else {
            desc = string.Format(I18nMessagesManager.gettext("鉴定装备{0} {1}/{2}次"), equip.name, current.currentCount, condition.identifyCount);
        }

        return desc;
    }

    /// <summary>
    /// Same pattern as formatter 36, counting refreshes against refreshCount.
    /// </summary>
    private static string GetCondition_37(SubmitCondition current, SubmitCondition_37 condition, PlayerMissionDto playerMissionDto)
    {
        if (playerMissionDto.status == 2) {
            current.currentCount = condition.refreshCount;
        }
        string desc = string.Empty;
        Equipment equip = condition.equipment;
        if (equip == null) {
            desc = string.Format(I18nMessagesManager.gettext("装备洗练 {0}/{1}次"), current.currentCount, condition.refreshCount);
        } else {
            desc = string.Format(I18nMessagesManager.gettext("洗练装备{0} {1}/{2}次"), equip.name, current.currentCount, condition.refreshCount);
        }

        return desc;
    }

    /// <summary>
    /// Same pattern again, counting star upgrades against starCount.
    /// </summary>
    private static string GetCondition_38(SubmitCondition current, SubmitCondition_38 condition, PlayerMissionDto playerMissionDto)
    {
        if (playerMissionDto.status == 2) {
            current.currentCount = condition.starCount;
        }
        string desc = string.Empty;
        Equipment equip = condition.equipment;
        if (equip == null) {
            desc = string.Format(I18nMessagesManager.gettext("装备升星 {0}/{1}次"), current.currentCount, condition.starCount);
        } else {
            desc = string.Format(I18nMessagesManager.gettext("升星装备{0} {1}/{2}次"), equip.name, current.currentCount, condition.starCount);
        }

        return desc;
    }

    /// <summary>
    /// Escort count with a "times" template. Otherwise it matches formatter 20.
    /// </summary>
    private static string GetCondition_39(SubmitCondition current, SubmitCondition_39 condition, PlayerMissionDto playerMissionDto)
    {
        if (playerMissionDto.status == 2) {
            current.currentCount = condition.escortCount;
        }
        return string.Format(I18nMessagesManager.gettext("完成问途 {0}/{1}次"), current.currentCount, condition.escortCount);
    }

    /// <summary>
    /// Counted challenges, with condition.count as the target.
    /// </summary>
    private static string GetCondition_40(SubmitCondition current, SubmitCondition_40 condition, PlayerMissionDto playerMissionDto)
    {
        if (playerMissionDto.status == 2) {
            current.currentCount = condition.count;
        }
        return string.Format(I18nMessagesManager.gettext("乾坤斗阵挑战 {0}/{1}次"), current.currentCount, condition.count);
    }

    /// <summary>
    /// Counted challenge wins, with winCount as the target.
    /// </summary>
    private static string GetCondition_41(SubmitCondition current, SubmitCondition_41 condition, PlayerMissionDto playerMissionDto)
    {
        if (playerMissionDto.status == 2) {
            current.currentCount = condition.winCount;
        }
        return string.Format(I18nMessagesManager.gettext("乾坤斗阵挑战胜利 {0}/{1}次"), current.currentCount, condition.winCount);
    }

    /// <summary>
    /// Complete a named mission. The name comes from condition.mission, and missionCount is the
    /// target.
    /// </summary>
    private static string GetCondition_42(SubmitCondition current, SubmitCondition_42 condition, PlayerMissionDto playerMissionDto)
    {
        if (playerMissionDto.status == 2) {
            current.currentCount = condition.missionCount;
        }
        return string.Format(I18nMessagesManager.gettext("完成任务「{0}」 {1}/{2}次"), condition.mission.name, current.currentCount, condition.missionCount);
    }

    /// <summary>
    /// Complete missions of a type. The target comes from missionCount. The type label, however,
    /// comes from the player's current mission type, not from a field on the condition.
    /// </summary>
    private static string GetCondition_43(SubmitCondition current, SubmitCondition_43 condition, PlayerMissionDto playerMissionDto)
    {
        if (playerMissionDto.status == 2) {
            current.currentCount = condition.missionCount;
        }
        string desc = string.Empty;

        // Types 0–5 map to literal labels that are inserted as they are, not through gettext. Any
        // other type leaves the label empty, so the quoted part of the sentence is blank.
        switch (playerMissionDto.mission.type) {
            case 0: desc = "新手任务"; break;
            case 1: desc = "主线任务"; break;
            case 2: desc = "支线任务"; break;
            case 3: desc = "循环任务"; break;
            case 4: desc = "悬赏任务"; break;
            case 5: desc = "穹途任务"; break;
        }
        return string.Format(I18nMessagesManager.gettext("完成 “{0}” 类型的任务 {1}/{2}次"), desc, current.currentCount, condition.missionCount);
    }

    /// <summary>
    /// Pet advancement. It does not touch current, so it shows no counter. The pet and cultivation
    /// records are looked up by id, and their names are read directly, so both lookups must
    /// succeed.
    /// </summary>
    private static string GetCondition_44(SubmitCondition current, SubmitCondition_44 condition, PlayerMissionDto playerMissionDto)
    {
        string petName = string.Empty;
        Pet pet = DataCache.getDtoByCls<Pet>(condition.petId);
        petName = pet.name;
        string cultivationName = string.Empty;
        Cultivation cultivation = DataCache.getDtoByCls<Cultivation>(condition.cultivationId);
        cultivationName = cultivation.name;
        return string.Format(I18nMessagesManager.gettext("将神灵{0}进阶到{1}"), petName, cultivationName);
    }
}
