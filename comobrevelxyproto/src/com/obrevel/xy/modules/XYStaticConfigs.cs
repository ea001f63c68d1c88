/*
 * Gives symbolic names to integer keys, one public const int per setting, numbered from 1000 up to
 * 1507 with gaps between some runs. The class holds no setting values and no lookup logic; it only
 * supplies the numbers that other code passes around. Because these are compile-time constants, C#
 * copies each number into every assembly that reads it, so a renumbered entry only reaches callers
 * once they are rebuilt. Every value in the class is distinct, so each name picks out exactly one
 * key, and a new entry should take an unused number to keep it that way.
 */
namespace com.obrevel.xy.modules
{
    /// <summary>
    /// Only const members are declared, so callers reach them through the type name; an instance of
    /// this class would carry no data.
    /// </summary>
    public class XYStaticConfigs
    {
        /// <summary>
        /// Keys in this first run rise by one per line in declaration order, from 1000 through
        /// 1032.
        /// </summary>
        public const int BACKPACK_INIT_CAPABILITY = 1000; // 玩家的背包的初始容量
        /// <summary>
        /// A separate key from BACKPACK_INIT_CAPABILITY: 1001 against 1000, so the two names never
        /// address the same entry.
        /// </summary>
        public const int BACKPACK_MAX_CAPABILITY = 1001; // 玩家的背包的初始容量
        public const int MAIL_ATTACHMENT_UPPER = 1002; // 每封邮件带的附件最大个数
        public const int MAIL_DAY_LIMIT = 1003; // 新手玩家收到邮件的存活天数
        public const int FRIEND_MAX_SIZE = 1004;       //好友最大个数
        public const int PLAYER_MISSION_MAX_PROGRESS_COUNT = 1005; // 玩家正1在做的任务的最大个数
        public const int PERSIST_DATA_MINUTE = 1006; // 回写数据到数据库的时间（分钟）
        public const int CHALLENGE_MAX_COUNT = 1007; // 免费每天可挑战的最大次数
        public const int CHALLENGE_COOL_TIME = 1008; // 挑战冷却时间(毫秒)
		public const int CHALLENGE_PROTECT_TIME = 1009; //挑战已领取链上奖励冷却时间
        public const int PET_CAGE_BASE_CAPABILITY = 1010; // 宠物栏位的初始容量
        public const int LINEUP_MAX_ROUND_POPULATION = 1011; // 阵法每阵人口
        /// <summary>
        /// The four coefficient keys from 1012 to 1015 are independent entries; nothing in this
        /// class combines them, and any formula that uses them lives elsewhere.
        /// </summary>
        public const int WEAPON_FACTOR = 1012;//公式系数：武器
        public const int ACTION_SPEED_FACTOR = 1013;//公式系数：速度
        public const int HP_FACTOR = 1014;//公式系数：体力
        public const int MP_FACTOR = 1015;//公式系数：精力
        public const int PET_COMPASE_DEGREE_FACTOR_X = 1016;//宠物升级熟练度系数X
        public const int SKILL_PHY_ATTACK_ID = 1017;//普通攻击技能ID
        public const int SKILL_DEFENSE_ID = 1018;//防御技能ID 
        public const int DEFENSE_AI_ID = 1019;//出手默认为（防御）AI ID
        public const int ATTACK_AI_ID = 1020;//出手默认为（攻击）AI ID
        public const int GUILD_CAPACITY_FACTOR_1 = 1021; // 等级系数
        public const int GUILD_CAPACITY_FACTOR_2 = 1022; // 银元宝系数
        /// <summary>
        /// The lower and upper name-length bounds are the adjacent keys 1023 and 1024; the class
        /// does not check that one is smaller than the other.
        /// </summary>
        public const int GUILD_NAME_LENGTH_lOWER = 1023; // 宗族取名字长度n
        public const int GUILD_NAME_LENGTH_UPPER = 1024; // 宗族取名字长度n
        public const int GUILD_CREATE_PLAYER_GRADE = 1025; // 创建宗族玩家等级
        public const int GUILD_CREATE_CONSUME_SLIVER = 1026; // 创建宗族玩家需消耗银币
        public const int GUILD_CREATE_CONSUME_ITEM = 1027; // 创建宗族玩家需消耗道具
        public const int GUILD_APPLY_JOIN_LENGTH = 1028; //最大申请加入宗族个数
        public const int GUILD_JOIN_PLAYER_GRADE = 1029; // 玩家加入宗族等级
        public const int GUILD_NOTICE_LENGTH_UPPER = 1030; // 宗族公告长度上线n
        public const int GUILD_BOSS_AUTO_TRANSFER_NOLOGINDAYS_LIMIT = 1031;//宗族长自动转让天数
        public const int GUILD_WAIT_APPROVAL_HOUR = 1032;//申请入族的时间上限

        /// <summary>
        /// Numbering skips 1033 to 1035 and resumes here at 1036, so those three numbers are free
        /// in this class.
        /// </summary>
        public const int HP_MAX_TROUGH_FACTOR_1 = 1036;//体力槽系数1（满血）
        public const int HP_MAX_TROUGH_FACTOR_2 = 1037;//体力槽系数2（积分）
        public const int MP_MAX_TROUGH_FACTOR_1 = 1038;//精力槽系数1（满血）
        public const int MP_MAX_TROUGH_FACTOR_2 = 1039;//精力槽系数2（积分）
        public const int RELIVE_ADVANCED = 1040; // 复活所需元宝
        public const int DEFAULT_SCENE_ID = 1041; //新手初始场景 
        public const int BACKPACK_EXPAND_CAPABILITY_ID = 1042;//背包可一次性买卡数量
        public const int VIP_PRIVILEGE_ONHOOK_TIMES_LIMIT_ID = 1043;//挂机时间上限 
        public const int VIP_PRIVILEGE_ID = 1044; // VIP特权ID

        /// <summary>
        /// A different key from VIP_PRIVILEGE_ONHOOK_TIMES_LIMIT_ID at 1043; the two names are
        /// separate entries even though both concern on-hook limits.
        /// </summary>
        public const int ONHOOK_VIP_TIMES_LIMIT = 1045; // VIP挂机超时限制
        public const int PET_COMPOSE_POPULATION_RATIO_ = 1046; //配置人口转化率 

        public const int BENCH_PET_EXP_FACTOR = 1047; //阵法外人宠享有下配比战得的经验系数 

        //装备鉴定
        public const int EQUIPMENT_INDENTIFY_FACTOR_1 = 1048;
        /// <summary>
        /// The identify group takes 1048 to 1050 and the refresh group below takes 1051 to 1055,
        /// one key per line with no gap.
        /// </summary>
        public const int EQUIPMENT_INDENTIFY_FACTOR_2 = 1049;
        public const int EQUIPMENT_INDENTIFY_PROPS_ID = 1050;
        //装备刷炼
        public const int EQUIPMENT_REFRESH_FACTOR_1 = 1051;
        public const int EQUIPMENT_REFRESH_FACTOR_2 = 1052;
        public const int EQUIPMENT_REFRESH_PROPS_ID = 1053;
        public const int EQUIPMENT_REFRESH_PROP_FACTOR_1 = 1054;
        public const int EQUIPMENT_REFRESH_PROP_FACTOR_2 = 1055;

        //仙骨附魂需要道具数
        public const int GEN_MIX_NEED_COUNT = 1056;
        //仙骨附魂成功率1
        public const int GEN_MIX_FACTOR_1 = 1057;
        //仙骨附魂成功率2
        public const int GEN_MIX_FACTOR_2 = 1058;
        //分解成功银币因子
        public const int EQUIPMENT_DECOMPOSE_FACTOR_1 = 1059;
        //分解成功仙骨碎片因子
        public const int EQUIPMENT_DECOMPOSE_FACTOR_2 = 1060;
        ///仙骨分解时道具等级>此等级则随机获得（1级免死卷）
        public const int EQUIPMENT_DECOMPOSE_GRADE_LOWER = 1061;

        //运镖系统
        public const int ESCORT_PLAYER_GRDE_LIMIT = 1062; // 运镖限制等级
        public const int ESCORT_DAILY_TIMES_LIMIT = 1063; // 每天运镖次数上限
        /// <summary>
        /// Key 1064 is its own entry, distinct from the daily limit key 1063 just above.
        /// </summary>
        public const int ESCORT_START_ADDRATE_TIME = 1064; // 每天运镖次数上限
        public const int ESCORT_BEENROBBED_GAP_LIMIT = 1065;// 被劫之后, 被劫时间距离现在的时间差
        public const int ESCORT_SECURE_PROP = 1066; // 保护符道具id
        public const int ESCORT_ROB_DAILY_TIMES_LIMIT = 1067; // 每天劫镖次数
        public const int ESCORT_ROB_GAP_GRADE_LIMIT = 1068; // 劫镖等级差
        public const int ESCORT_REFRESH_TOOLS_PROP = 1069; // 每天免费刷新运镖宝箱道具
        /// <summary>
        /// The three escort buff keys are 1070, 1071 and 1072; the later escort keys at 1248 and
        /// 1453 sit outside this run.
        /// </summary>
        public const int ESCORT_BUFF_ID = 1070; //运镖buffID
        public const int ESCORT_BEROBER_BUFF_ID = 1071; //被运镖劫玩家buffID
        public const int ESCORT_ROBER_DEBUFF_ID = 1072; //运镖劫玩家buffID

        //副本
        public const int DEMO_GAME_MAP_ID = 1073; //新手副本的地图ID
        public const int CHALLENGE_GAME_MAP_ID = 1074;//竞技地图ID

        /// <summary>
        /// Key 1075 carries no note and sits between the map keys 1073 and 1074 and the round keys
        /// that start at 1076.
        /// </summary>
        public const int CHALLENGE_PROP_ID = 1075;
        //回合制
        public const int GAME_MAX_ROUND = 1076;//回合上限
        public const int GAME_COMMAND_OPTTIME = 1077;//操作时间(GameCommand阶段支持的最大耗时)
        public const int GAME_ROUND_PET_BATTLE_TIME = 1078;//天仙配间隔（单位:毫秒）
        /// <summary>
        /// A separate key from PET_CAGE_BASE_CAPABILITY at 1010, so the two names can hold
        /// different values.
        /// </summary>
        public const int PET_CAGE_MIN_CAPABILITY = 1079; //宠物栏初始容量

        /// <summary>
        /// The cage maximum 1080 and the two expansion factors 1081 and 1082 are independent keys;
        /// nothing here ties the factors to the maximum.
        /// </summary>
        public const int PET_CAGE_MAX_CAPABILITY = 1080; //宠物栏可扩充到的最大容量
        public const int PET_CAGE_EXPAND_CAPABILITY_FACTOR_1 = 1081; //宠物栏容量公式$(1)
        public const int PET_CAGE_EXPAND_CAPABILITY_FACTOR_2 = 1082; //宠物栏容量公式$(2)

        public const int MOUNT_INCREASE_OCCUR_CRIT_MULTI = 1083;// 暴击率增加倍数
        /// <summary>
        /// Keys 1084 and 1085 follow on from CHALLENGE_MAX_COUNT at 1007 and CHALLENGE_COOL_TIME at
        /// 1008 only by name; their numbers are far apart.
        /// </summary>
        public const int CHALLENGE_MAX_RECORD_COUNT = 1084; // 亏欠记录上限
        public const int CHALLENGE_PLAYER_MAX_COUNT = 1085;// 亏欠除去亏欠记录后上限
        ////////////////////装备继承///////////////////////////
        public const int BACKPACK_FACTOR_1 = 1086; // 主角1的背包所占主角2背包容量的比例
        /// <summary>
        /// The two backpack factors are 1086 and 1087, one for each direction named in the notes.
        /// </summary>
        public const int BACKPACK_FACTOR_2 = 1087; // 主角2的背包所占主角1背包容量的比例
        //碎片合成
        public const int DEBRIS_COMPOSE_OPEN_PLAYER_GRADE_LIMIT = 1088;//开放等级
        /// <summary>
        /// The debris compose keys run 1088 to 1091 in a single block.
        /// </summary>
        public const int DEBRIS_COMPOSE_DAILY_PVP_TIMES_LIMIT = 1089;//每日挑战次数
        public const int DEBRIS_COMPOSE_PVP_PALYERS_LIMIT = 1090;//可被挑战玩家数量
        public const int DEBRIS_COMPOSE_PVP_PALYER_GRADE_GAP = 1091;//被打等级差

        //连续签到最大签到天数
        public const int CHECK_IN_SERIES_MAX_DAY = 1092;


        //玩家活力
        public const int POINT_RESTORE_TIME = 1093;//玩家活力恢复时间间隔
        public const int POINT_RESTORE_AMOUNT = 1094;//玩家活力恢复数量
        public const int EQUIPMENT_STAR_FACTOR_1 = 1095;//玩家宝器培养因子X1
        public const int EQUIPMENT_STAR_FACTOR_2 = 1096;//玩家宝器培养因子X2
        public const int EQUIPMENT_STAR_ADDITION_SUCCESS_FACTOR = 1097;//元气丹成功系数因子
        /// <summary>
        /// Key 1098 closes the equipment star group that starts at 1095.
        /// </summary>
        public const int EQUIPMENT_STAR_HIGH = 1098;//培养达到此星级之后必须使用元气丹
        public const int RANDOM_TOLLGATE_RANGE = 1099; // 神秘商店
        //天赋系统
        public const int TALENT_PERIOD = 1100;//天赋加载时间间隔
        /// <summary>
        /// Reset factors 1101 and 1102 follow the period key 1100 without a gap.
        /// </summary>
        public const int TALENT_RESET_FACTOR_1 = 1101;//场景改善公式系数1
        public const int TALENT_RESET_FACTOR_2 = 1102;//场景改善公式系数2

        //勇闯铜雀台
        public const int TOWER_FREE_PER_DAY = 1103;//勇闯铜雀台免费扫荡次数
        public const int TOWER_COOL_TIME = 1104;//铜雀台冷却时间
        public const int TOWER_SPEEDUP_TAKE = 1105;//铜雀台扫荡元宝定值

        /// <summary>
        /// Three drop factors take 1106, 1107 and 1108 in turn; each is a separate key.
        /// </summary>
        public const int DRAW_DROP_FACTOR_1 = 1106; // 掉落次数系数1
        public const int DRAW_DROP_FACTOR_2 = 1107; // 掉落次数系数1
        public const int DRAW_DROP_FACTOR_3 = 1108; // 掉落次数系数1
        public const int DRAW_CACHE_LIFETIME = 1109; // 掉落缓存时间

        /// <summary>
        /// Preview lineup and style come in two pairs: 1110 with 1111 for the player side and 1112
        /// with 1113 for the enemy side.
        /// </summary>
        public const int EXAMPLE_PLAYER_LINEUP = 1110; // 预览阵法我方阵容配置
        public const int EXAMPLE_PLAYER_STYLE = 1111; // 预览阵法我方阵容的阵法样式
        public const int EXAMPLE_ENEMY_LINEUP = 1112; // 预览阵法敌方阵容配置
        public const int EXAMPLE_ENEMY_STYLE = 1113; // 预览阵法敌方阵容的阵法样式
        /// <summary>
        /// Round limits are spread over several keys: 1076 above, 1114 and 1115 here, and later
        /// 1250 and 1429, each a separate entry.
        /// </summary>
        public const int GAME_PVE_MAX_ROUND = 1114;//PVE回合上限
        public const int GAME_PVP_MAX_ROUND = 1115;//PVP回合上限
        public const int TREASURE_SHORTCUT_PROP = 1116; //寻宝快捷功能消耗道具id
        public const int FRIEND_SEARCH_GRADE_DIFF = 1117;//新手推荐时 搜索玩家的等级范围 相差等级级数前后2级
        public const int FRIEND_SEARCH_MAX_COUNT = 1118;// 新手推荐时 搜索玩家条数
        public const int AUTHCODE_CREATE_START_LABEL = 1119;//会话激活码以mp开始

		//宠物培养
        public const int PET_GROWING_PROPERTY_FACTOR1 = 1120;//公式系数1
        /// <summary>
        /// The four growing factors run 1120 to 1123 with the first factor declared on the line
        /// above.
        /// </summary>
        public const int PET_GROWING_PROPERTY_FACTOR2 = 1121;//公式系数2
        public const int PET_GROWING_PROPERTY_FACTOR3 = 1122;//公式系数3
        public const int PET_GROWING_PROPERTY_FACTOR4 = 1123;//公式系数4

        //世界地图
        public const int WORLD_MAP_TRANSMIT_CD = 1124;//瞬移冷却时间
        public const int WORLD_MAP_CLEAR_TRANSMIT_CD_GOLD = 1125;//清除CD所需元宝
        /// <summary>
        /// Key 1126 sits inside the world map block by position only; its companion
        /// SKILL_PHY_ATTACK_ID is key 1017.
        /// </summary>
        public const int SKILL_MAGIC_ATTACK_ID = 1126;//普通攻击法术ID

        public const int WORLD_MAP_OPEN_TRANSMIT_PROPS = 1127;//靠近中心NPC传送需满足道具

        public const int PET_INIT_PROPERTY_GROWING_FACTOR = 1128;//初始培养值系数

        public const int LOGIN_QUEUE_PLAYER_ENTER_PER_SECOND = 1129;//服务器启动排队机制，单位时间（1秒）内进入服务器的玩家人数
        /// <summary>
        /// Key 1130 ends the run that began at 1036.
        /// </summary>
        public const int LOGIN_QUEUE_AT_ONLINE_COUNT = 1130;  //服务器启动排队机制，当开始执行排队时，在线人数

        //宠物合成
        public const int PET_COMPOSE_PET_GRADE_LIMIT = 1232;//主宠等级限制系数
        /// <summary>
        /// Together with PET_COMPOSE_PET_GRADE_LIMIT at 1232 just above, this opens a new run after
        /// numbering skips 1131 through 1231 entirely.
        /// </summary>
        public const int PET_COMPOSE_PET_GRADE_SPACE = 1233;//用于合成的eps宠物和主宠的等级差不大于此值。

        //VIP CE计算
        public const int VIP_SPECIAL_CALCULATE_MIN = 1234;//vip CE计算，最小值

        /// <summary>
        /// The three purchase formulas each take an A and B pair: 1235 and 1236, 1237 and 1238,
        /// 1239 and 1240.
        /// </summary>
        public const int VIP_SPECIAL_BUY_COPY_CHALLENGE_FACTOR_A = 1235;//购买副本挑战次数 公式系数A
        public const int VIP_SPECIAL_BUY_COPY_CHALLENGE_FACTOR_B = 1236;//购买副本挑战次数 公式系数B

        public const int VIP_SPECIAL_BUY_PLAYER_POINT_FACTOR_A = 1237;//购买玩家活力 公式系数A 
        public const int VIP_SPECIAL_BUY_PLAYER_POINT_FACTOR_B = 1238;//购买玩家活力 公式系数B 

        public const int VIP_SPECIAL_BUY_TOWER_CHALLENGE_FACTOR_A = 1239;//购买天道塔挑战次数 公式系数A 
        public const int VIP_SPECIAL_BUY_TOWER_CHALLENGE_FACTOR_B = 1240;//购买天道塔挑战次数 公式系数B 

        public const int PET_RESET_ITEM_ID = 1241;//宠物重置成长申请单道具id

        public const int FIRST_GAME_PERFECT = 1242;//PVE第一关的封顶战力系数

        public const int PLAYER_OPEN_MAX_GRADE = 1243;//玩家:开放等级上限

        public const int TITLES_SKIP = 1244;//称号：开服购玩家等级上限

        public const int PET_OPEN_MAX_GRADE = 1245;//宠物开放等级上限
        public const int PET_OVER_PLAYER_MAX_GRADE = 1246;//等级永远大于玩家等级的系数

        public const int PET_SKILL_POINT_RESET_PROPS = 1247;//技能单修改申请单

        /// <summary>
        /// The daily be-robbed limit is key 1248, while the daily rob limit is 1067; the escort
        /// settings are not contiguous.
        /// </summary>
        public const int ESCORT_BE_ROB_DAILY_TIMES_LIMIT = 1248; // 每天被劫镖次数


        public const int PET_GROWTH_HOLE_CALCULATE_MIN = 1249;//宠物培养 成长空间计算,最小值

        public const int GAME_EXAMPLE_MAX_ROUND = 1250; // 预览回合上限

        public const int PET_DRAW_PERIOD_IN_DAYS = 1251; // 积分宠物保留天数

        public const int PET_INTIMATE_LIMIT = 1252; // 宠物亲密度上限

        public const int PET_COMPOSE_SELECT_NATURE_PROPS = 1253;//宠物合成，保留性格道具
        public const int PET_COMPOSE_LOCK_PROPS = 1254;//宠物合成，锁定宠物道具

        public const int MAZE_TELEPORTER_NPC_ID = 1255;//宗族传送师ID
        public const int GAME_CACHE_IDEL_TIME = 1256;//缓存存活时间 ：宠物捕捉替身，PVEBOSSGameT替身

        public const int BOSS_GAME_TIME_LIMIT = 1257;//boss副本限制时间（秒）

        public const int PLAYER_MODIFY_NICKNAME = 1258;//修改玩家昵称申请单道具ID

        public const int CHALLENGE_INVITE_WAIT = 1259;//恶人挑战邀请时间
        public const int CHALLENGER_WIN_BONUS = 1260;//挑战者胜利奖励 
        public const int CHALLENGER_LOSE_BONUS = 1261; //挑战者失败奖励
        public const int PASSIVE_WIN_BONUS = 1262; //被挑战者胜利奖励
        public const int PASSIVE_LOSE_BONUS = 1263; //被挑战者失败奖励

        public const int CHALLENGER_DRAW_BONUS = 1264; //挑战平局奖励
        public const int PASSIVE_DRAW_BONUS = 1265; //被挑战平局奖励

        /// <summary>
        /// A reset position is split over four consecutive keys, 1266 to 1269, so each of scene, X,
        /// Y and direction is its own entry.
        /// </summary>
        public const int DEFAULT_RESET_SCENE_ID = 1266; //新手复位场景
        public const int DEFAULT_RESET_SCENE_X = 1267; //新手复位场景坐标X
        public const int DEFAULT_RESET_SCENE_Y = 1268; //新手复位场景坐标Y
        public const int DEFAULT_RESET_SCENE_SHOTID = 1269; //新手复位场景方向

        public const int COPPER_ID = 1270; //铜钱id

        public const int NETWORK_DELAY_TIME = 1271; // vip 可以预约

        public const int PLAYER_TOKEN_UPDATE_TIME = 1272; // 游戏token失效时间

        /// <summary>
        /// The two fighting factors are adjacent keys 1273 and 1274.
        /// </summary>
        public const int FIGHTING_FACTOR_1 = 1273; //战斗系数因子1
        public const int FIGHTING_FACTOR_2 = 1274; //战斗系数因子2

        public const int PET_GROWTH_FACTOR = 1275; //宠物培养暴击系数

        /// <summary>
        /// The new-player block runs 1276 to 1280 without a gap.
        /// </summary>
        public const int NEW_GUY_DAYS = 1276; // 玩家t天内都算作新手
        public const int NEW_GUY_POINT_TIMES = 1277; // 玩家给予新手补充精力次数
        public const int NEW_GUY_POINT_CD = 1278; // 补充精力冷却时间
        public const int NEW_GUY_POINT_PER_TIME = 1279; // 每次补充的精力
        public const int NEW_GUY_MAX_GOLD_TIMES = 1280;//给予新手最多购买得金钱上限
        public const int GUILD_SCENE_ID = 1281;//宗族界面场景ID
        public const int LEAVE_GUILD_SCENE_ID = 1282; // 离开宗族返回场景ID
        public const int DIRECT_SILVER_ITEM_ID = 1283;//可以直接使用道具ID的直充银币道具
        public const int TIMING_SYSTEMINFO_TIME = 1284;//每隔t秒，获取一次系统信息
        /// <summary>
        /// Keys 1285 and 1286 mirror each other for the active and passive side of a challenge.
        /// </summary>
        public const int CHALLENGE_BONUS_ID = 1285;//主动挑战时的固定奖励
        public const int PASSIVE_BONUS_ID = 1286;//被动挑战时的固定奖励

        /// <summary>
        /// The three pet draw keys are 1287, 1288 and 1289; the last two share the same note but
        /// are distinct numbers.
        /// </summary>
        public const int ADVANCE_PET_DRAW_ID = 1287; //高级必出宠物
        public const int SUPER_PET_DRAW_ID = 1288; //必出神兽
        public const int SUPER_PET_DRAW_TIMES = 1289; //必出神兽

        public const int PVP_INVITE_TIME = 1290; //点击其他玩家，到出现邀请，经过的时间

        public const int PVP_GAME_MAP_ID = 1291; //玩家PVP副本MAP

        public const int GUILD_WAREHOUSE_NPC = 1292; //玩家宗族仓库NPC
        public const int GUILD_ADMIN_NPC = 1293; //玩家宗族所务处理NPC
        public const int MISSION_CYCLE_NPC = 1294; //玩家每日任务NPC
        public const int WENTU_NPC = 1295; //问突NPC
        /// <summary>
        /// Copy entrance NPC keys come in three separate runs: 1296 to 1299 here, 1319 to 1321 and
        /// 1493 to 1495 further down.
        /// </summary>
        public const int COPY_NPC_TAOHUA = 1296; //玩家副本入口npc-桃花源
        public const int COPY_NPC_BAIQUAN =1297; //玩家副本入口npc-白拳
        public const int COPY_NPC_LUXIAN = 1298; //玩家副本入口npc-露陷茂林
        public const int COPY_NPC_CANGYI =1299; //玩家副本入口npc-创意

        /// <summary>
        /// The delayed teleport settings use three adjacent keys, 1300 to 1302.
        /// </summary>
        public const int MAZE_DELAY = 1300;//是否开放坐标延时传送
        public const int MAZE_DELAY_FEE = 1301;//延时传送费用
        public const int MAZE_DELAY_TIME = 1302;//延时传送时间

        public const int PET_COMEPOSE_INTIMATE_FACTOR = 1303;// 宠物亲密度合成系统系数
        public const int PET_COMEPOSE_PET_EXP_FACTOR = 1304;// 宠物现有经验合成系统系数
        public const int EQUIPMENT_MAX_HOLE_COUNT = 1305;//装备继承。洞数上无可过装备洞数

        /// <summary>
        /// The holy tree block takes 1306 to 1312; GUILD_NPC_HOLY_TREE lives apart at 1322.
        /// </summary>
        public const int GUILD_HOLY_TREE_PICK_CONDITION = 1306; //神树玩家收取条件（宗族资金>1+玩家等级*18）
        public const int GUILD_HOLY_TREE_WATER_TOTAL = 1307; //神树日浇水上限为50
        public const int GUILD_HOLY_TREE_WATER_DAY_NUM = 1308;//神树日用户浇水为5次
        public const int GUILD_HOLY_TREE_FRUIT_PLAYER_EXP = 1309;//果实内容，经验n1 加成当前玩家经验1%
        public const int GUILD_HOLY_TREE_FRUIT_PET_EXP = 1310;//果实内容，宠物经验n2 加成所有宠物经验1%
        public const int GUILD_HOLY_TREE_FRUIT_GUILD_ASSETS = 1311;//果实内容，宗族资金n3 增加宗族资金: 2000/4000/6000
        public const int GUILD_HOLY_TREE_FRUIT_GUILD_CONTRUBUTION = 1312;//果实内容，所有玩家宗族贡献n 增加所有玩家宗族贡献: 100/200/400
        /// <summary>
        /// Catch formula keys run 1313 to 1316 with the pact cost as the last of them.
        /// </summary>
        public const int CATCH_PET_FACTOR_1 = 1313;//捕捉宠物公式系数1
        public const int CATCH_PET_FACTOR_2 = 1314;//捕捉宠物公式系数2
        public const int CATCH_PET_FACTOR_3 = 1315;//捕捉宠物公式系数3
        public const int CATCH_PET_FACTOR_PACT = 1316;//捕捉宠物消耗契约值

        /// <summary>
        /// Keys 1317 and 1318 pair up for the backpack and the pet cage.
        /// </summary>
        public const int AUTO_MAX_BACKPACK_GOLD = 1317; // 挂机情况下最大可购格子数（背包）
        public const int AUTO_MAX_PET_CAGE_GOLD = 1318; // 挂机情况下最大可购格子数（宠物栏栏）

        ////corps
        public const int COPY_NPC_SHENGWU = 1319; //玩家副本入口npc-圣物传说
        public const int COPY_NPC_YUEBAI = 1320; //玩家副本入口npc-越百
        public const int COPY_NPC_WUXIA = 1321; //玩家副本入口npc-无侠
        public const int GUILD_NPC_HOLY_TREE = 1322; //玩家宗族神树NPC
        
        public const int DONATE_PROP_ID	= 1323;	//可捐献道具ID
        public const int MAX_CHARM_RANK = 1324; //积分榜：最大名次
        public const int TOWER_MAX_RANK = 1325; //农学院进度：最大名词
        public const int NEW_GUY_ACHIEVEMENT_DAYS = 1326;//新手目标抵用天数

        /// <summary>
        /// The four buff keys are not one run: three take 1327 to 1329, while the magic defense one
        /// jumps to 1340.
        /// </summary>
        public const int BUFF_ID_PHY_ATTACK = 1327; //物攻BUFF
        public const int BUFF_ID_MATIC_ATTACK = 1328; //术攻BUFF
        public const int BUFF_ID_PHY_DEFENSE = 1329; //物防BUFF
        /// <summary>
        /// Numbering skips 1330 to 1339 here, so those ten numbers are free in this class.
        /// </summary>
        public const int BUFF_ID_MAGIC_DEFENSE = 1340; //术防BUFF

        public const int PLAYER_ABLE_CORNUCOPIA_DAYS = 1341;//万宝图上下线的天数
        public const int MAZE_DIRECT_DELIVER_PROP_COUNT = 1342;//传送卷抵用配置

        //个人Boss
        public const int BOSS_ACTIVITY_WEEK_DAYS = 1343; // 个人Boss特定的周n天能进入
        /// <summary>
        /// The personal boss keys start at 1343 and carry on to 1351, with more of them later at
        /// 1354, 1360 to 1364 and 1370 to 1377.
        /// </summary>
        public const int BOSS_ACTIVITY_TIME = 1344; // 个人Boss持续时间
        public const int BOSS_ACTIVITY_SCENE_ID = 1345; // 个人Boss所在场景的ID
        public const int BOSS_ACTIVITY_LEVEL_LIMIT = 1346; // 个人Boss需要的玩家等级
        public const int BOSS_ACTIVITY_READY_TIME = 1347; // 个人Boss能提前进入个人Boss场景的时间
        public const int BOSS_ACTIVITY_QUIT_TO_SCENE_ID = 1348; // 个人Boss玩家主动退出后，玩家被送到的场景ID
        public const int BOSS_ACTIVITY_MONSTER_COUNT = 1349; // 个人Boss要求杀怪个数
        public const int BOSS_ACTIVITY_KILL_TIME_1 = 1350; // 个人Boss规定的时间范围内取得的排名
        public const int BOSS_ACTIVITY_KILL_TIME_2 = 1351; // 个人Boss第二个时间点。比第一个少，为了获得更高级的奖励

        //天赋系统
        public const int QUESTION_TYPE_DAILY_REWARD_FACTOR_1 = 1352;//每日答题系数因子1
        public const int QUESTION_TYPE_DAILY_REWARD_FACTOR_2 = 1353;//每日答题系数因子2
        public const int BOSS_ACTIVITY_MAX_GRADE = 1354; // 最高Boss可打等级
        /// <summary>
        /// The two bought-count factors take 1355 and 1356.
        /// </summary>
        public const int CHALLENGE_COUNT_BOUGHT_FACTOR_1 = 1355;
public const int CHALLENGE_COUNT_BOUGHT_FACTOR_2 = 1356;
public const int MAZE_DRAW_REFRESH_GOLD = 1357;
public const int COPY_DRAW_REFRESH_GOLD = 1358;
public const int BOSS_DRAW_REFRESH_GOLD = 1359;
public const int BOSS_ACTIVITY_RELIVE_CD = 1360;
/// <summary>
/// X, Y and direction for the quit position are 1361 to 1363, separate from
/// BOSS_ACTIVITY_QUIT_TO_SCENE_ID at 1348.
/// </summary>
public const int BOSS_ACTIVITY_QUIT_TO_SCENE_POS_X = 1361;
public const int BOSS_ACTIVITY_QUIT_TO_SCENE_POS_Y = 1362;
public const int BOSS_ACTIVITY_QUIT_TO_SCENE_POS_SHOT = 1363;
public const int BOSS_ACTIVITY_TOP_LIST_SIZE = 1364;
/// <summary>
/// Pact restore time and amount are 1365 and 1366, followed by the cap at 1367.
/// </summary>
public const int PACT_RESTORE_TIME = 1365;
public const int PACT_RESTORE_AMOUNT = 1366;
public const int PLAYER_MAX_PACT = 1367;
public const int FALL_PET_SURRENDER_PER_TIME = 1368;
public const int FALL_PET_SURRENDER_CACHE_TIME = 1369;
public const int BOSS_ACTIVITY_MAX_BUFF_SIZE = 1370;
public const int BOSS_ACTIVITY_ATTACK_BUFF_ID = 1371;
/// <summary>
/// The three bonus factors run 1372 to 1374 with no gap.
/// </summary>
public const int BOSS_ACTIVITY_BONUS_FACTOR_1 = 1372;
public const int BOSS_ACTIVITY_BONUS_FACTOR_2 = 1373;
public const int BOSS_ACTIVITY_BONUS_FACTOR_3 = 1374;
public const int BOSS_ACTIVITY_BUFF_VALUE = 1375;
public const int BOSS_ACTIVITY_INSPIRE_FEE = 1376;
public const int BOSS_ACTIVITY_RELIVE_FEE = 1377;
/// <summary>
/// Tower auto settings take three adjacent keys, 1378 to 1380.
/// </summary>
public const int TOWER_AUTO_GAME_SECONDS = 1378;
public const int TOWER_AUTO_GAME_GOLD_SECONDS = 1379;
public const int TOWER_AUTO_GAME_GOLD = 1380;
/// <summary>
/// The MEREGE keys run 1381 to 1385: two rewards, two conditions and one factor.
/// </summary>
public const int MEREGE_REWARD_1 = 1381;
public const int MEREGE_REWARD_2 = 1382;
public const int MEREGE_REWARD_CONDITION_1 = 1383;
public const int MEREGE_REWARD_CONDITION_2 = 1384;
public const int MEREGE_REWARD_FACTOR = 1385;
/// <summary>
/// The CYCLEREFRESHMISS settings fill 1386 to 1391 in a single block.
/// </summary>
public const int CYCLEREFRESHMISS_REFRESH_MINS = 1386;
public const int CYCLEREFRESHMISS_ACCEPT_MAX = 1387;
public const int CYCLEREFRESHMISS_REFRESH_GOLD = 1388;
public const int CYCLEREFRESHMISS_AUTO_FINISH_GOLD = 1389;
public const int CYCLEREFRESHMISS_PLAYER_NOLOGIN_DAY = 1390;
public const int CYCLEREFRESHMISS_UI_SHOW_MAX = 1391;
public const int SPREAD_PACK = 1392; // 壮大组队礼包
public const int WINSTREAK_PACK = 1393; // 组队情缘礼包
public const int CYCLE_REFRESH_MISSION_NPCFUN = 1394; // 悬赏任务NPC的功能
public const int PET_TOP_CULTIVATION = 1395; // 上限大于现有
public const int PET_DEVOUR_CONSUME_FACTOR = 1396; // 消耗阶数
public const int PET_DEVOUR_EXP_FACTOR = 1397; // 比出来的，比为现有的1/2
public const int PET_DEVOUR_SECONDARY_LIMIT = 1398; // 副宠物星级<主宠的1
public const int PET_DEVOUR_SAME_PLUS = 1399; // 吞噬功能，相同额外加成配置
public const int CHECKIN_FILL_GOLD_FACTOR1 = 1400; // 补签名额=当月已累积签到次数
public const int CHECKIN_FILL_GOLD_FACTOR2 = 1401; // 补签名额=当月已累积签到次数<当月已签到次
public const int ENTER_NEWPLAYER_PLOT = 1402; // 进入游戏前的提示剧情
public const int CROSS_SCENE_REQUIREMENT = 1403; // 允许进入跨服战场的等级
public const int CROSS_PRE_TIME = 1404; // 提前匹配时间
/// <summary>
/// The nine CROSS_FACTOR keys run 1405 to 1413, so CROSS_FACTOR_n is key 1404 plus n.
/// </summary>
public const int CROSS_FACTOR_1 = 1405; // 提前匹配时间，玩家匹配宗族阶数系数1
public const int CROSS_FACTOR_2 = 1406; // 提前匹配时间，玩家匹配宗族阶数系数2
public const int CROSS_FACTOR_3 = 1407; // 提前匹配时间，玩家匹配人物阶数系数
public const int CROSS_FACTOR_4 = 1408; // 跨服战场，积分计算系数1
public const int CROSS_FACTOR_5 = 1409; // 跨服战场，积分计算系数2
public const int CROSS_FACTOR_6 = 1410; // 跨服战场，积分计算系数3
public const int CROSS_FACTOR_7 = 1411; // 跨服战场，积分计算系数4
public const int CROSS_FACTOR_8 = 1412; // 跨服战场，积分计算系数5
public const int CROSS_FACTOR_9 = 1413; // 跨服战场，积分计算系数6
public const int CROSS_MAX_WAIT_TIME = 1414; // 匹配的最大等待时间
/// <summary>
/// The point factors run 1415 to 1423, but K1 and K2 sit between the numbered ones, so a suffix
/// number does not give the key offset; CROSS_POINT_FACTOR_3 is 1419, for example.
/// </summary>
public const int CROSS_POINT_FACTOR_K1 = 1415; //PVE系数K1
public const int CROSS_POINT_FACTOR_1 = 1416; //PVE系数1
public const int CROSS_POINT_FACTOR_2 = 1417; //PVE系数2
public const int CROSS_POINT_FACTOR_K2 = 1418; //PVP系数K2
public const int CROSS_POINT_FACTOR_3 = 1419; //PVP系数3
public const int CROSS_POINT_FACTOR_4 = 1420; //PVP系数4
public const int CROSS_POINT_FACTOR_5 = 1421; //PVP系数5
public const int CROSS_POINT_FACTOR_6 = 1422; //PVP系数6
public const int CROSS_POINT_FACTOR_7 = 1423; //PVP系数7
public const int CROSS_MAX_SCORE = 1424; // 跨服战场，积分上限
public const int CROSS_WIN_COPPER = 1425; //成功后，本玩家得铜钱数，0=不给铜钱
public const int CROSS_FAIL_COPPER = 1426; //失败后，本玩家得铜钱数，0=不给铜钱
public const int CROSS_FLEE_ROUND = 1427; //允许逃跑的回合数，这个值配0，就始终不准逃跑
public const int CROSS_GAME_READY_TIME = 1428; //赛前等待时间
public const int CROSS_GAME_PVP_MAX_ROUND = 1429; //跨服战场玩法最大回合数
public const int CROSS_WIN_OTHER_MIN_SCORE = 1430; // 跨服战场. 赢了对方
public const int CROSS_FAIL_OTHER_MIN_SCORE = 1431; // 跨服战场, 输了对方
public const int OPEN_SERVER_DEPOSIT_DOUBLE_DAYS = 1432; // 送双倍铜钱天数
public const int OPEN_SERVER_DEPOSIT_REWARD_MULTI = 1433; // 开服存铜钱活动送多少倍的铜钱
public const int TRANSMIT_FEE = 1434; // 大转盘转到一次
public const int MAX_ALLIANCES = 1435; // 最多可以拥有的结盟上限
/// <summary>
/// The guild battle settings start at 1436 and reach 1461, with ESCORT_BUFF_VALUE at 1453 placed
/// between them.
/// </summary>
public const int GUILD_BATTLE_OPEN_DAYS = 1436; // 宗族战开放天数
public const int GUILD_BATTLE_TIME = 1437; // 宗族战持续时间
public const int GUILD_BATTLE_READY_TIME = 1438; // 宗族战正式开始之前提前多长时间，玩家被允许进入地图，进入地图之后无法操作，需要等玩家集齐了后才能真正执行开打操作，玩家等待时间就叫READY_TIME
public const int GUILD_BATTLE_SCENE_ID = 1439; // 宗族战的场景 ID
public const int GUILD_BATTLE_BORN_POINT = 1440; // 宗族战玩家出生点
public const int MAX_DEPOSIT_CHANNEL = 1441; // 存钱途径最大玩家数量
public const int MAX_DEPOSIT = 1442; // 最大存钱数
public const int PROPS_JINGZHUAN_ID = 1443; // 精钻的道具id
public const int GUILD_BATTLE_PVP_WIN_CONTRIBUTION = 1444; // 宗族战赢了后给玩家个人贡献
public const int GUILD_BATTLE_PVP_LOST_CONTRIBUTION = 1445; // 宗族战输了后给玩家个人贡献
public const int GUILD_BATTLE_PVP_WIN_COPPER = 1446; // 宗族战赢了后给玩家个人铜钱
public const int GUILD_BATTLE_PVP_LOST_COPPER = 1447; // 宗族战输了后给玩家个人铜钱
public const int GUILD_BATTLE_PVP_FLEE_ROUND = 1448; // 宗族战允许逃跑的回合数
public const int GUILD_BATTLE_RELIVE_CD = 1449; // 宗族战复活冷却时间
public const int GUILD_BATTLE_PVP_KILL_FOR_BUFF = 1450; // 宗族战能杀几个敌人能获得buff
public const int GUILD_BATTLE_BASE_BONUS = 1451; // 宗族战计算结算定销所需的基础
public const int GUILD_BATTLE_BONUS_RATE = 1452; // 宗族战计算结算定销所需的主系统
public const int ESCORT_BUFF_VALUE = 1453; // 运镖加成的百分比
public const int GUILD_BATTLE_BUFF_ID = 1454; // 宗族战随机给的buff的ID
public const int GUILD_BATTLE_BUFF_VALUE = 1455; // 宗族战随机给的buff 的值（百分比）
public const int GUILD_BATTLE_BUFF_LIFE_TIME = 1456; // 宗族战随机给的buff 的生命周
/// <summary>
/// The second buff set, 1457 to 1459, repeats the ID, value and lifetime layout of 1454 to 1456.
/// </summary>
public const int GUILD_BATTLE_BUFF_ID_2 = 1457; // 项羽buff的ID
public const int GUILD_BATTLE_BUFF_VALUE_2 = 1458; // 项羽buff的生命值
public const int GUILD_BATTLE_BUFF_LIFE_TIME_2 = 1459; // 项羽buff的生命周
 /// <summary>
 /// Silver rewards for win and loss take 1460 and 1461, after the contribution keys 1444 and 1445
 /// and the copper keys 1446 and 1447.
 /// </summary>
 public const int GUILD_BATTLE_PVP_WIN_SILVER = 1460; // 宗族战赢了后给玩家个人贡献
public const int GUILD_BATTLE_PVP_LOST_SILVER = 1461; // 宗族战输了后给玩家个人贡献
/// <summary>
/// The start and end of the no-signup window are the adjacent keys 1462 and 1463.
/// </summary>
public const int CROSS_NO_SIGNUP_STRAT = 1462; // 跨服不能结算的开始时间
public const int CROSS_NO_SIGNUP_END = 1463; // 跨服不能结算的结束时间
        //捉妖
public const int CATCHED_MONSTER_GRADE = 1464; //妖怪等级上限
//挑战农夫山泉
public const int CHALLENGE_HUNDRED_PLAYER_COUNT = 1465; // 农夫山泉次数 
/// <summary>
/// The challenge block fills 1465 to 1469, with the random min and max as the adjacent pair 1467
/// and 1468.
/// </summary>
public const int CHALLENGE_OPPONENT = 1466;              // 活动玩家数
public const int CHALLENGE_RANDOM_MIN = 1467;            // 随机最小值
public const int CHALLENGE_RANDOM_MAX = 1468;            // 随机最大值
public const int CHALLENGE_ONOFF_COUNT = 1469;//挑战开关次数
////////////////////装备继承///////////////////////////
public const int EQUIPMENT_REFINE_RANDOM_MAX_STAR = 1470; // 装备鉴定符随机鉴定时候随机的最大星级
/// <summary>
/// The rebate rate is 1471 and its limit is 1485; the two are far apart in numbering.
/// </summary>
public const int DEPOSIT_FIRST_PERCENT = 1471; //存铜钱返利系数
public const int CORPS_SCENE_ID = 1472; //勤王的场景ID
public const int CHALLENGE_CLEAR_WEEK = 1473; // 恶人榜清除周时间配置， 这是第几天, 参考日期格式化的是第几天的写法

/// <summary>
/// Offline experience factors ONE to EIGHT fill 1474 to 1481, followed by 1482 and 1483 for the
/// times and 1484 for the grade.
/// </summary>
public const int OFFLINE_EXP_FACTOR_ONE = 1474; // 玩家有多少经验系数
public const int OFFLINE_EXP_FACTOR_TWO = 1475; // 每日最大离线经验系数
public const int OFFLINE_EXP_FACTOR_THREE = 1476; // 在线时间系数
/// 木有在线时间系数一个等级的经验经验曲线最大值
public const int OFFLINE_EXP_FACTOR_FOUR = 1477; 
public const int OFFLINE_EXP_FACTOR_FIVE = 1478; //阶段性系数， 这不能翻译。 不是活动期间必须为1
public const int OFFLINE_EXP_FACTOR_SIX = 1479; //角经验系数1
public const int OFFLINE_EXP_FACTOR_SEVEN = 1480; //闲经验系数2
public const int OFFLINE_EXP_FACTOR_EIGHT = 1481; //角经验系数总值上所得的玩家经验g
public const int OFFLINE_EXP_CON_TIME = 1482; // 离线经验机制中基准用于比较的初始时间， 如果为空看服务器
//在线时间为到X分钟结算一次， 必须是5分钟的整数
public const int OFFLINE_EXP_MAX_TIME = 1483; 
public const int OFFLINE_EXP_MAX_GRADE = 1484; //与GM保密， 但是对客户端有影响的最大等级配置
public const int DEPOSIT_FIRST_PERCENT_LIMIT = 1485; // 投入多少元利率减半
public const int CROSS_PLAYOFF_APPLY_BEGIN = 1486; //开始时间
public const int CROSS_PLAYOFF_APPLY_END = 1487; //结束时间
public const int APPLY_END_SIFT_NUMBER = 1488; //最终筛选出n人 
/// <summary>
/// The two activity windows are stored as two begin and end pairs, 1489 with 1490 and 1491 with
/// 1492.
/// </summary>
public const int MASS_BEGIN_TIME1 = 1489; //第一次活动开始时间
public const int MASS_END_TIME1 = 1490; // 第一次活动结束时间
public const int MASS_BEGIN_TIME2 = 1491; // 第二次活动开始时间
public const int MASS_END_TIME2 = 1492; // 第二次活动结束时间

        //昆仑镜NPC
public const int COPY_NPC_GUANHONGZHOU = 1493; //师长npc
public const int COPY_NPC_YINDUYIZHI = 1494; //贤师
public const int COPY_NPC_MILINKU = 1495; //米灵库

        //跨服群雄追击
public const int GROUP_BEGIN_TIME = 1496;//群雄播报时间
public const int GROUP_END_TIME = 1497;
public const int OBSOLETE_BEGIN_TIME = 1498;//天下无双提前播报时间
public const int OBSOLETE_END_TIME = 1499;
/// <summary>
/// MASS_END is 1500, placed inside the group timing block from 1496 to 1503.
/// </summary>
public const int MASS_END= 1500;//群雄结束报名时间
public const int GROUP_MATCH_TIME = 1501; // 天下无双结束报名时间
public const int GROUP_MATCH_TIME2 = 1502; // 群雄匹配时间
public const int GROUP_OUTLET_NUMBER = 1503; // 天下无双报名人数
/// <summary>
/// Numbering skips 1504, so CHALLENGE_REWARD takes 1505.
/// </summary>
public const int CHALLENGE_REWARD = 1505; // 擂台赛领取奖
/// <summary>
/// Numbering skips 1506; 1507 is the highest key in the class.
/// </summary>
public const int FAIRYLAND_OPEN_DAYS = 1507;  // 筑基费用
    }
}
