/*
 * Gates game features by player grade: each wrapper method passes its own id constant to
 * checkFunctionPermission. That method reads the id's FunctionOpen row from DataCache and compares
 * its grade with PlayerModel's current grade. A failed check can add a red tip built from the
 * row's grade and either the given name or the row's description. Nothing is cached here, so every
 * call reads the table and the player's grade again.
 */
using com.obrevel.xy.modules.player.data;

/// <summary>
/// 功能开放判断：功能在 FunctionOpen 表中的开放等级达到后可用。表中没有的功能不受限制。
/// 每个功能一个方法，showTip 为 true 时未开放会提示开放等级，name 为提示中的功能名（默认为表中的描述）。
/// </summary>
public class FunctionPermissionConst
{
    /// <summary>
    /// Each id is the FunctionOpen row key used by one wrapper below. Changing a value makes that
    /// wrapper read a different row, and an id whose lookup returns null makes the wrapper return
    /// true.
    /// </summary>
    private const int PET_ID = 1;                     // 猎人
    private const int PETTEAM_ID = 2;                 // 阵型
    private const int PETSKILL_ID = 3;                // 技能
    private const int PETEQUIPMENT_ID = 4;            // 妖灵装备
    private const int PETTRICK_ID = 5;                // 特技
    private const int INTENSIFY_ID = 6;               // 锻造
    private const int MALL_ID = 7;                    // 商店
    private const int FRIEND_ID = 8;                  // 好友
    private const int FRIENDSEARCH_ID = 9;            // 查找好友
    private const int CHALLENGE_ID = 10;               // 乾坤斗阵
    private const int TOWER_ID = 11;                   // 延维塔
    private const int HANDBOOK_ID = 12;                // 图鉴
    private const int PETMIX_ID = 13;                  // 玲珑洞天
    private const int LIANGYIMEN_ID = 14;              // 两仪门
    private const int JOURNAL_ID = 15;                 // 山河志
    private const int DAILYSIGN_ID = 16;               // 每日签到
    private const int DAILYVITALITY_ID = 17;           // 活跃度
    /// <summary>
    /// The ids run from 1 to 46 without gaps in the order given here, while the wrappers below keep
    /// lingXiBeiDou last.
    /// </summary>
    private const int DAILYINSTANCE_ID = 18;           // 副本
    private const int DAILYBOSS_ID = 19;               // Boss战
    private const int PLAYERTITLE_ID = 20;             // 称号
    private const int PLAYERMOUNT_ID = 21;             // 坐骑
    private const int TALENT_ID = 22;                  // 天赋
    private const int EQUIPOPEN_ID = 23;               // 装备
    private const int FOLLOWPET_ID = 24;               // 跟随
    private const int AUTOHANGUP_ID = 25;              // 自动挂机
    private const int GAMEUIUP_ID = 26;                // 战斗加速
    private const int SYSTEMGIFT_ID = 27;              // 礼包
    private const int RESETPETPROPERTY_ID = 28;        // 属性重置
    /// <summary>
    /// The forging sub-feature ids from 29 to 34 are rows of their own, so their wrappers check
    /// only their own grade and not the INTENSIFY_ID row.
    /// </summary>
    private const int INTENSIFY_DETERMINE_ID = 29;     // 鉴定
    private const int INTENSIFY_RISINGSTAR_ID = 30;    // 升星
    private const int INTENSIFY_BAPTIZE_ID = 31;       // 洗炼
    private const int INTENSIFY_EMBED_ID = 32;         // 镶嵌
    private const int INTENSIFY_BLEND_ID = 33;         // 合成
    private const int INTENSIFY_DECOMPOSE_ID = 34;     // 分解
    private const int MERGESTAR_ID = 35;               // 融星
    private const int LINGXIBEIDOU_ID = 36;            // 灵犀北斗
    private const int CYCLEREFRESHMISSION_ID = 37;     // 悬赏任务
    private const int GUILDBATTLE_ID = 38;             // 帮会战
    private const int GODALTAR_ID = 39;                // 灵神枢
    private const int CROSSPVP_ID = 40;                // 凭虚舞
    private const int GUILDBATTLERANK_ID = 41;         // 帮战排行
    private const int WEALFARE_ID = 42;                // 福利
    private const int DONGTIANFD_ID = 43;              // 洞天福地
    private const int NEWGUYTABTOGGLE_ID = 44;         // 新手福利
    private const int SEVENDAYTABTOGGLE_ID = 45;       // 七日成就
    private const int JUBAOPOTTABTOGGLE_ID = 46;       // 聚宝盆

    /// <summary>
    /// 玩家等级达到功能 functionId 的开放等级时为 true
    /// </summary>
    public static bool checkFunctionPermission(int functionId, bool showTip, string name)
    {
        // functionId may be any row key, not just the constants here, since the method is public.
        FunctionOpen functionOpen = DataCache.getDtoByCls<FunctionOpen>(functionId);
        // The row is checked for null first, so a missing row never reads the player's grade. An
        // equal grade opens the feature: a row grade of 20 opens at player grade 20.
        if (functionOpen == null || PlayerModel.Instance.GetPlayerGrade() >= functionOpen.grade)
        {
            return true;
        }
        // The tip appears only on the closed path; an open feature never shows one, whatever
        // showTip is.
        if (showTip)
        {
            // Example: with a row grade of 25, a player grade of 18, showTip true and name null,
            // the gettext pattern is filled with 25 and the row's description, and the method
            // returns false. An empty name counts as missing.
            TipManager.AddRedTip(string.Format(I18nMessagesManager.gettext("{0}级开启{1}"), functionOpen.grade,
                string.IsNullOrEmpty(name) ? functionOpen.description : name));
        }
        return false;
    }

    /// <summary>
    /// The wrappers default showTip to false, so a bare call such as pet() checks silently; pass
    /// true to have the red tip shown when the feature is closed.
    /// </summary>
    public static bool pet(bool showTip = false, string name = null)
    {
        return checkFunctionPermission(PET_ID, showTip, name);
    }

    public static bool petTeam(bool showTip = false, string name = null)
    {
        // petTeam, petSkill, petEquipment and petTrick do not call pet(), so each can be open
        // while pet() is still closed if its row has a lower grade.
        return checkFunctionPermission(PETTEAM_ID, showTip, name);
    }

    public static bool petSkill(bool showTip = false, string name = null)
    {
        return checkFunctionPermission(PETSKILL_ID, showTip, name);
    }

    public static bool petEquipment(bool showTip = false, string name = null)
    {
        return checkFunctionPermission(PETEQUIPMENT_ID, showTip, name);
    }

    public static bool petTrick(bool showTip = false, string name = null)
    {
        return checkFunctionPermission(PETTRICK_ID, showTip, name);
    }

    public static bool intensify(bool showTip = false, string name = null)
    {
        // intensify checks only row 6; a caller that needs both the forging screen and a
        // sub-feature must call intensify and the sub-feature wrapper itself.
        return checkFunctionPermission(INTENSIFY_ID, showTip, name);
    }

    public static bool mall(bool showTip = false, string name = null)
    {
        return checkFunctionPermission(MALL_ID, showTip, name);
    }

    public static bool friend(bool showTip = false, string name = null)
    {
        return checkFunctionPermission(FRIEND_ID, showTip, name);
    }

    public static bool friendSearch(bool showTip = false, string name = null)
    {
        // friendSearch is checked apart from friend, so the search can be gated by a different
        // grade.
        return checkFunctionPermission(FRIENDSEARCH_ID, showTip, name);
    }

    public static bool challenge(bool showTip = false, string name = null)
    {
        // Each wrapper is a one-line pass-through, so adding a feature means adding an id constant
        // holding its row key and a wrapper of the same shape.
        return checkFunctionPermission(CHALLENGE_ID, showTip, name);
    }

    public static bool tower(bool showTip = false, string name = null)
    {
        return checkFunctionPermission(TOWER_ID, showTip, name);
    }

    public static bool handBook(bool showTip = false, string name = null)
    {
        return checkFunctionPermission(HANDBOOK_ID, showTip, name);
    }

    public static bool petMix(bool showTip = false, string name = null)
    {
        return checkFunctionPermission(PETMIX_ID, showTip, name);
    }

    public static bool liangYiMen(bool showTip = false, string name = null)
    {
        return checkFunctionPermission(LIANGYIMEN_ID, showTip, name);
    }

    public static bool journal(bool showTip = false, string name = null)
    {
        return checkFunctionPermission(JOURNAL_ID, showTip, name);
    }

    /// <summary>
    /// The daily wrappers, dailySign through dailyBoss, read separate rows, so one daily activity
    /// being open says nothing about the others.
    /// </summary>
    public static bool dailySign(bool showTip = false, string name = null)
    {
        return checkFunctionPermission(DAILYSIGN_ID, showTip, name);
    }

    public static bool dailyVitality(bool showTip = false, string name = null)
    {
        return checkFunctionPermission(DAILYVITALITY_ID, showTip, name);
    }

    public static bool dailyInstance(bool showTip = false, string name = null)
    {
        return checkFunctionPermission(DAILYINSTANCE_ID, showTip, name);
    }

    public static bool dailyBoss(bool showTip = false, string name = null)
    {
        return checkFunctionPermission(DAILYBOSS_ID, showTip, name);
    }

    public static bool playerTitle(bool showTip = false, string name = null)
    {
        return checkFunctionPermission(PLAYERTITLE_ID, showTip, name);
    }

    public static bool playerMount(bool showTip = false, string name = null)
    {
        return checkFunctionPermission(PLAYERMOUNT_ID, showTip, name);
    }

    public static bool talent(bool showTip = false, string name = null)
    {
        return checkFunctionPermission(TALENT_ID, showTip, name);
    }

    public static bool equipOpen(bool showTip = false, string name = null)
    {
        return checkFunctionPermission(EQUIPOPEN_ID, showTip, name);
    }

    public static bool followPet(bool showTip = false, string name = null)
    {
        return checkFunctionPermission(FOLLOWPET_ID, showTip, name);
    }

    public static bool autoHangUp(bool showTip = false, string name = null)
    {
        return checkFunctionPermission(AUTOHANGUP_ID, showTip, name);
    }

    public static bool gameUIUp(bool showTip = false, string name = null)
    {
        return checkFunctionPermission(GAMEUIUP_ID, showTip, name);
    }

    public static bool systemGift(bool showTip = false, string name = null)
    {
        return checkFunctionPermission(SYSTEMGIFT_ID, showTip, name);
    }

    public static bool resetPetProperty(bool showTip = false, string name = null)
    {
        return checkFunctionPermission(RESETPETPROPERTY_ID, showTip, name);
    }

    /// <summary>
    /// A name passed to any wrapper goes into the tip unchanged, in place of the description; it is
    /// not run through gettext here.
    /// </summary>
    public static bool intensify_determine(bool showTip = false, string name = null)
    {
        return checkFunctionPermission(INTENSIFY_DETERMINE_ID, showTip, name);
    }

    public static bool intensify_risingStar(bool showTip = false, string name = null)
    {
        return checkFunctionPermission(INTENSIFY_RISINGSTAR_ID, showTip, name);
    }

    public static bool intensify_baptize(bool showTip = false, string name = null)
    {
        return checkFunctionPermission(INTENSIFY_BAPTIZE_ID, showTip, name);
    }

    public static bool intensify_embed(bool showTip = false, string name = null)
    {
        return checkFunctionPermission(INTENSIFY_EMBED_ID, showTip, name);
    }

    public static bool intensify_blend(bool showTip = false, string name = null)
    {
        return checkFunctionPermission(INTENSIFY_BLEND_ID, showTip, name);
    }

    public static bool intensify_decompose(bool showTip = false, string name = null)
    {
        return checkFunctionPermission(INTENSIFY_DECOMPOSE_ID, showTip, name);
    }

    public static bool mergeStar(bool showTip = false, string name = null)
    {
        return checkFunctionPermission(MERGESTAR_ID, showTip, name);
    }

    public static bool CycleRefreshMission(bool showTip = false, string name = null)
    {
        return checkFunctionPermission(CYCLEREFRESHMISSION_ID, showTip, name);
    }

    public static bool GuildBattle(bool showTip = false, string name = null)
    {
        return checkFunctionPermission(GUILDBATTLE_ID, showTip, name);
    }

    public static bool godAltar(bool showTip = false, string name = null)
    {
        return checkFunctionPermission(GODALTAR_ID, showTip, name);
    }

    /// <summary>
    /// Like the rest, crossPvp reports true for an id the table lacks, so removing a row from
    /// FunctionOpen opens that feature at every grade.
    /// </summary>
    public static bool crossPvp(bool showTip = false, string name = null)
    {
        return checkFunctionPermission(CROSSPVP_ID, showTip, name);
    }

    /// <summary>
    /// guildBattleRank reads row 41 alone and does not require GuildBattle to be open.
    /// </summary>
    public static bool guildBattleRank(bool showTip = false, string name = null)
    {
        return checkFunctionPermission(GUILDBATTLERANK_ID, showTip, name);
    }

    public static bool Wealfare(bool showTip = false, string name = null)
    {
        return checkFunctionPermission(WEALFARE_ID, showTip, name);
    }

    public static bool DongTianFd(bool showTip = false, string name = null)
    {
        return checkFunctionPermission(DONGTIANFD_ID, showTip, name);
    }

    /// <summary>
    /// The three tab wrappers read rows 44 to 46 on their own and do not call Wealfare.
    /// </summary>
    public static bool NewGuyTabToggle(bool showTip = false, string name = null)
    {
        return checkFunctionPermission(NEWGUYTABTOGGLE_ID, showTip, name);
    }

    public static bool SevenDayTabToggle(bool showTip = false, string name = null)
    {
        return checkFunctionPermission(SEVENDAYTABTOGGLE_ID, showTip, name);
    }

    public static bool JuBaoPotTabToggle(bool showTip = false, string name = null)
    {
        return checkFunctionPermission(JUBAOPOTTABTOGGLE_ID, showTip, name);
    }

    /// <summary>
    /// lingXiBeiDou is the only wrapper whose showTip defaults to true, so lingXiBeiDou() with no
    /// arguments shows the tip when the feature is closed.
    /// </summary>
    public static bool lingXiBeiDou(bool showTip = true, string name = null)
    {
        return checkFunctionPermission(LINGXIBEIDOU_ID, showTip, name);
    }

    /// <summary>
    /// 灵犀北斗是否开放，不提示
    /// </summary>
    public static bool lingXiBeiDouWithoutTip()
    {
        // Passes false explicitly because lingXiBeiDou's default would show the tip; the result is
        // otherwise the same.
        return lingXiBeiDou(false);
    }
}
