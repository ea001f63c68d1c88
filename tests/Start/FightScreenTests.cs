using System.Collections.Generic;
using Xunit;

namespace Tests.Start
{
    // The buttons of the fight screens of the start: the battle screen's skill choices and buff icons, the cross PvP
    // lobby, the escort panel, the boss panels and the challenge lobby, each reached from scene 1001 the way the game
    // reaches it. Static data they rest on: Stair 2, RankAwards 1 (with its ItemConfig and items), an NpcGeneral of
    // function 7 (the escort's goal), EscortTools 1 and 2, StaticConfig 1064, Buff 1 and 2.
    public class FightScreenTests
    {
        const string Camera = "AppManager/UILayer/Camera/";
        const string MainUI = Camera + "MainUIObject/";
        const string BattleUI = "BattleSceneUIPrefab(Clone)/";

        static string World(string[] beforeEntry, params string[] lines)
        {
            return StartSession.World("", beforeEntry, lines);
        }

        // 大妖 s1 (magic) and 小妖 s2 (physical) against m1, in a video whose round 1 plays nothing: after the entry
        // lines, the command round 2 gets the clicks.
        static string CommandRound(string[] beforeEntry, params string[] clicks)
        {
            const string Pets = "AContingent.first.soldiers.0.id=s1 AContingent.first.soldiers.0.petId=1003 AContingent.first.soldiers.0.hp=150 AContingent.first.soldiers.0.maxHp=150"
                + " AContingent.first.soldiers.1.id=s2 AContingent.first.soldiers.1.petId=1001 AContingent.first.soldiers.1.hp=90 AContingent.first.soldiers.1.maxHp=90"
                + " BContingent.first.soldiers.0.id=m1 BContingent.first.soldiers.0.petId=1002 BContingent.first.soldiers.0.hp=120 BContingent.first.soldiers.0.maxHp=120";
            List<string> lines = new List<string> { "send PveGameVideo id=g1 npcMonsterId=100102 AContingent.playerId=p1 " + Pets + " proccess.gameVideoRounds.0.count=1", "frames 60" };
            lines.AddRange(clicks);
            return World(beforeEntry, lines.ToArray());
        }

        // Session lines (one a line) for the first pet's attack on m1 and for opening the left panel's skill panel.
        const string AttackM1 = "click " + BattleUI + "Anchor-Bottom/SkillOperator/mBtnAttack\nframes 2\nclick AppManager/BattleLayer/BattleController/Monster_m1\nframes 2";
        const string SkillPanel = "click " + BattleUI + "Anchor-Left_Center/UIRightPanel1\nframes 3";
        const string SkillButtons = "\n" + BattleUI + "Anchor-Left_Center/SkillSelection/ContentParent/";

        // The battle screen's command round: the first pet attacks the monster m1 (skill operator's attack, then a
        // click on the target), the second defends through the left panel's skill button and the skill panel's
        // defense button; the last command sends the round, and the round the server answers with plays.
        [Fact]
        public void SkillOperatorAndSkillPanelCommandThePetsAndTheRoundIsSent()
        {
            string[] round = { "reply /command/skillTarget GameVideoRound count=2 over=true winId=p1" };
            string screen = CommandRound(round, AttackM1, SkillPanel,
                "click " + BattleUI + "Anchor-Left_Center/SkillSelection/SkillBg/DefenseButton", "frames 20");

            Assert.Contains("\n" + BattleUI + "Anchor-Top/RoundLabel label=\"第2回合\"\n", screen);
        }

        // Once the first pet (大妖, magic) is commanded, the left panel's skill button opens the second pet's (小妖,
        // physical) skills: its attack 攻击 (skill 1), not the first pet's 法术攻击 (skill 3).
        [Fact]
        public void SkillPanelOfTheSecondPetListsItsOwnSkills()
        {
            string screen = CommandRound(new string[0], AttackM1, SkillPanel);

            Assert.Contains(SkillButtons + "SkillButton_1/skillDescription label=\"攻击\"\n", screen);
            Assert.DoesNotContain(SkillButtons + "SkillButton_3", screen);
        }

        // The first pet's defense through the skill operator is kept as that pet's skill, so the second pet's panel
        // of common skills lists only its attack.
        [Fact]
        public void SkillOperatorsDefenseIsKeptForTheDefendingPet()
        {
            string screen = CommandRound(new string[0], "click " + BattleUI + "Anchor-Bottom/SkillOperator/mBtnDefend", "frames 2", SkillPanel);

            Assert.Contains(SkillButtons + "SkillButton_1/skillDescription label=\"攻击\"\n", screen);
            Assert.DoesNotContain(SkillButtons + "SkillButton_2", screen);
        }

        // The left panel's AI button opens the AI panel with one button per pet AI (GameAi 1 and 2); tapping one
        // asks the server for that AI and clears the panel, so the next pet's AI button builds it anew.
        [Fact]
        public void AiPanelListsThePetAisAndTappingOneClearsItForTheNextPet()
        {
            const string Pets = "AContingent.first.soldiers.0.id=s1 AContingent.first.soldiers.0.petId=1003 AContingent.first.soldiers.0.hp=150 AContingent.first.soldiers.0.maxHp=150"
                + " AContingent.first.soldiers.1.id=s2 AContingent.first.soldiers.1.petId=1001 AContingent.first.soldiers.1.hp=90 AContingent.first.soldiers.1.maxHp=90"
                + " AContingent.first.soldiers.2.id=s3 AContingent.first.soldiers.2.petId=1002 AContingent.first.soldiers.2.hp=80 AContingent.first.soldiers.2.maxHp=80"
                + " BContingent.first.soldiers.0.id=m1 BContingent.first.soldiers.0.petId=1002 BContingent.first.soldiers.0.hp=120 BContingent.first.soldiers.0.maxHp=120";
            string screen = World(new string[0], "send PveGameVideo id=g1 npcMonsterId=100102 AContingent.playerId=p1 " + Pets + " proccess.gameVideoRounds.0.count=1", "frames 60",
                "click " + BattleUI + "Anchor-Bottom/SkillOperator/mBtnAttack", "frames 2",
                "click AppManager/BattleLayer/BattleController/Monster_m1", "frames 2",
                "click " + BattleUI + "Anchor-Left_Center/UIRightPanel0", "frames 3",
                "click " + BattleUI + "Anchor-Left_Center/AIPanel/AIButton(Clone)#1", "frames 3",
                "click " + BattleUI + "Anchor-Bottom/SkillOperator/mBtnAttack", "frames 2",
                "click AppManager/BattleLayer/BattleController/Monster_m1", "frames 2",
                "click " + BattleUI + "Anchor-Left_Center/UIRightPanel0", "frames 3");

            string panel = "\n" + BattleUI + "Anchor-Left_Center/";
            Assert.Contains(panel + "UIRightPanel2 label=\"中妖\"\n", screen);
            Assert.Contains(panel + "AIPanel/AIButton(Clone)\n" + BattleUI + "Anchor-Left_Center/AIPanel/AIButton(Clone)/Label label=\"自动攻击\"" + panel
                + "AIPanel/AIButton(Clone)\n" + BattleUI + "Anchor-Left_Center/AIPanel/AIButton(Clone)/Label label=\"自动防御\"" + panel + "UIRightPanel1\n", screen);
        }

        // Fighters that start with buffs (own s1 buff 1, enemy m1 buff 2): the battle screen sets up and each shows its
        // buff's icon, s1 on its blood bar and m1 in the enemy panel.
        [Fact]
        public void FightersStartingWithBuffsShowTheirBuffIcons()
        {
            string screen = World(new string[0], "send PveGameVideo id=g1 npcMonsterId=100102 AContingent.playerId=p1"
                + " AContingent.first.soldiers.0.id=s1 AContingent.first.soldiers.0.petId=1003 AContingent.first.soldiers.0.hp=150 AContingent.first.soldiers.0.maxHp=150 AContingent.first.soldiers.0.buffStates.0=RoundBuffState AContingent.first.soldiers.0.buffStates.0.buffId=1"
                + " BContingent.first.soldiers.0.id=m1 BContingent.first.soldiers.0.petId=1002 BContingent.first.soldiers.0.hp=120 BContingent.first.soldiers.0.maxHp=120 BContingent.first.soldiers.0.buffStates.0=RoundBuffState BContingent.first.soldiers.0.buffStates.0.buffId=2"
                + " proccess.gameVideoRounds.0.count=1", "frames 60");

            Assert.Contains("\n" + BattleUI + "Anchor-Blood/Blood(Clone)/buffGroup/BattleBuffItem(Clone)/buffSprite sprite=1\n", screen);
            Assert.Contains("\n" + BattleUI + "Anchor-TopRight/EnemyPanel/enemyBuffGrids0/BattleBuffItem(Clone)/buffSprite sprite=2\n", screen);
        }

        [Fact]
        public void CrossPvpStairPanelMarksTheLobbysStairAndSignupStartsTheSearch()
        {
            string screen = World(new[] { "reply /cross/enter CrossLobby score=1200 localRank=5 joinCount=3 stairId=2" },
                "click " + MainUI + "BottomLeftAnchor/MainBtn/DongfuBtn", "frames 5",
                "click " + Camera + "NewDongfuContainer/Pxw_button", "frames 20",
                "click " + Camera + "InterServicePvPPrefab(Clone)/stairBtn", "frames 2",
                "click " + Camera + "InterServicePvPPrefab(Clone)/signupBtn", "frames 5");

            string lobby = "\n" + Camera + "InterServicePvPPrefab(Clone)/";
            Assert.Contains(lobby + "nameLbl label=\"Hero  Lv3\"\n", screen);
            Assert.Contains(lobby + "pvpScoreLbl label=\"1200\"\n", screen);
            Assert.Contains(lobby + "pvpRankingLbl label=\"第5名\"\n", screen);
            Assert.Contains(lobby + "stairPanel/stairGrid/StairCell(Clone)/lvLbl label=\"[1eff2e]2阶[-]\"\n", screen);
            Assert.Contains(lobby + "runTipsLbl label=\"点击按钮取消匹配\"\n", screen);
            Assert.DoesNotContain(lobby + "tipsGroup\n", screen);
        }

        [Fact]
        public void EscortBeginStartsTheRunAndClosesThePanel()
        {
            string screen = World(new[] { "reply /escort/getEscortDto EscortDto toolIds=1 lastEscortTimes=3" },
                "tap AppManager/WorldLayer/npc_100103", "frames 150",
                "click " + Camera + "NpcDialogue(Clone)/functionCellAnchor/FunctionCell(Clone)", "frames 20",
                "click " + Camera + "EscortInfoPanel(Clone)/BtnPanel/BeginBtn", "frames 10");

            Assert.DoesNotContain("EscortInfoPanel", screen);
            Assert.Contains("\n" + MainUI + "BottomLeftAnchor\n", screen);
        }

        // The boss notice leads into the boss scene, whose panels show the boss and the players' share; there the relive
        // button clears the revive wait the server set, and the add-power button asks to confirm the inspire.
        [Fact]
        public void BossBarReliveClearsTheReviveWaitAndAddPowerAsksToConfirm()
        {
            string screen = World(new string[0], "send BossActivityEnterNotify sceneId=1901", "frames 5",
                "click " + MainUI + "bossBtn", "frames 5",
                "reply /scene/enter BossActivitySceneDto id=1901 activityInfo.bossInfo.bossName=年兽 activityInfo.bossInfo.bossGrade=30 activityInfo.bossInfo.bossHp=8000 activityInfo.bossInfo.bossMaxHp=10000"
                    + " activityInfo.playerInfo.attackTimes=1 activityInfo.playerCount=12 activityInfo.remainTime=600 playerDtos.0.id=p1 playerDtos.0.nickname=Hero playerDtos.0.sceneId=1901 playerDtos.0.x=10 playerDtos.0.y=10",
                "click " + Camera + "ConfirmWindow(Clone)/okButton", "frames 100",
                "send PlayerBossActivityInfoDto nickname=Hero reliveCd=30 totalDamage=2500", "frames 3",
                "click " + MainUI + "Top/CenterBossBar/speedUpBtn", "frames 2",
                "click " + Camera + "ConfirmWindow(Clone)/okButton", "frames 5",
                "click " + MainUI + "TopLeftAnchor/TopLeftBoss/addPowerBtn", "frames 2");

            Assert.Contains("\nSceneLayer/map_1901\n", screen);
            Assert.Contains("\n" + MainUI + "Top/CenterBossBar/nameLbl label=\"年兽[F8C460] Lv30[-]\"\n", screen);
            Assert.Contains("\n" + MainUI + "Top/CenterBossBar/hpLbl label=\"8000/10000\"\n", screen);
            Assert.Contains("\n" + MainUI + "TopRightCopyAnchor/TopRightBoss/numberLbl label=\"参加人数:12\"\n", screen);
            Assert.Contains("\n" + MainUI + "TopRightCopyAnchor/TopRightBoss/myTotalDamageLbl label=\"25.00%\"\n", screen);
            Assert.Contains("\n" + MainUI + "Top/CenterBossBar/resurrectionLbl label=\"\"\n", screen);
            Assert.DoesNotContain("CenterBossBar/speedUpBtn", screen);
            Assert.Contains("\n" + Camera + "ConfirmWindow(Clone)/infoLabel label=\"花费20元宝，使宠物的物理、法术伤害提升10%，最多可叠加10次，活动结束后消除\"\n", screen);
        }

        // A player outside the top hundred with the leapfrog challenge open: the lobby shows the server's rank, count,
        // best streak and opponents, the first rank's reward slot shows its awards, and the challenge button opens the
        // leapfrog list the server gave.
        [Fact]
        public void ChallengeRankRewardSlotShowsItsAwardsAndLeapfrogListsTheServersOpponents()
        {
            string[] replies =
            {
                "reply /challenge/enter ChallengeLobby topWinStreak=7 topWinStreakPlayerNickName=Rival challengeInfo.rank=150 challengeInfo.onOff=true challengeInfo.remainCount=4 challengeInfo.maxCount=5"
                    + " challengeList.playerDtos.0.rank=14 challengeList.playerDtos.0.fighting=3500 challengeList.playerDtos.0.player.nickname=Rival",
                "reply /challenge/challengeList ChallengeList playerDtos.0.rank=3 playerDtos.0.fighting=9000 playerDtos.0.player.id=p3 playerDtos.0.player.nickname=Elite"
            };
            string screen = World(replies,
                "click " + MainUI + "BottomLeftAnchor/MainBtn/DongfuBtn", "frames 5",
                "click " + Camera + "NewDongfuContainer/Qkdz_button", "frames 20",
                "click " + Camera + "ChallengePrefab(Clone)/ranking1", "frames 2",
                "click " + Camera + "ChallengePrefab(Clone)/challengeBtn", "frames 5");

            string challenge = "\n" + Camera + "ChallengePrefab(Clone)/";
            Assert.Contains(challenge + "rankingTF label=\"[1eff2e]150[-]\"\n", screen);
            Assert.Contains(challenge + "countTF label=\"[A7EAF4]剩余挑战次数:[-][1eff2e]4/5[-]\"\n", screen);
            Assert.Contains(challenge + "topWinStreaklbl label=\"[A7EAF4]最高连胜: [-][ffa060]7[-] Rival\"\n", screen);
            Assert.Contains(challenge + "enemyGroup/ChallengeCell_1/lvTF label=\"战斗力: 3500\"\n", screen);
            Assert.Contains(challenge + "rewardTipsGroup/rewardTips label=\"[f4d85b]昨日排名奖励:", screen);
            Assert.Contains(challenge + "leapfrogChallengePanel/leapfrogChallengeEnemyGroup/ChallengeCell_1/nameTF label=\"Elite\"\n", screen);
        }

        // A rank notice (20) within the listed ranks (21 to 19) reloads the opponents; the server now gives two, so the
        // third row is cleared, and a tap on it challenges nobody (no "no challenges left" tip from the challenge).
        [Fact]
        public void ChallengeRankNoticeReloadsTheOpponentsAndAClearedRowChallengesNobody()
        {
            string[] replies =
            {
                "reply /challenge/enter ChallengeLobby challengeInfo.rank=22 challengeList.playerDtos.0.rank=21 challengeList.playerDtos.0.player.id=p21"
                    + " challengeList.playerDtos.1.rank=20 challengeList.playerDtos.1.player.id=p20 challengeList.playerDtos.2.rank=19 challengeList.playerDtos.2.player.id=p19",
                "reply /challenge/refreshChallengeList ChallengeList playerDtos.0.rank=21 playerDtos.0.player.nickname=Mozi playerDtos.1.rank=20 playerDtos.1.player.nickname=Yunhe",
                "reply /challenge/refreshMineChallenge ChallengeInfo rank=20"
            };
            string screen = World(replies,
                "click " + MainUI + "BottomLeftAnchor/MainBtn/DongfuBtn", "frames 5",
                "click " + Camera + "NewDongfuContainer/Qkdz_button", "frames 20",
                "send ChallengeNotify rank=20", "frames 10",
                "click " + Camera + "ChallengePrefab(Clone)/enemyGroup/ChallengeCell_3", "frames 2");

            string cells = "\n" + Camera + "ChallengePrefab(Clone)/enemyGroup/";
            Assert.Contains(cells + "ChallengeCell_1/nameTF label=\"Mozi\"\n", screen);
            Assert.Contains(cells + "ChallengeCell_3/nameTF label=\"\"\n", screen);
            Assert.DoesNotContain("您的挑战次数已用尽", screen);
        }

        // In the boss scene before the fight (status 1, no time: "准备开始"), the begin notice starts the fight's countdown.
        [Fact]
        public void BossBeginNoticeStartsTheFightsCountdown()
        {
            string screen = World(new string[0], "send BossActivityEnterNotify sceneId=1901", "frames 5",
                "click " + MainUI + "bossBtn", "frames 5",
                "reply /scene/enter BossActivitySceneDto id=1901 activityInfo.status=1 activityInfo.bossInfo.bossMaxHp=10000 playerDtos.0.id=p1 playerDtos.0.sceneId=1901 playerDtos.0.x=10 playerDtos.0.y=10",
                "click " + Camera + "ConfirmWindow(Clone)/okButton", "frames 100",
                "send BossActivityBeginNotify remainTime=600", "frames 100");

            Assert.Contains("\n" + MainUI + "TopRightCopyAnchor/TopRightBoss/expirelbl label=\"00:09:5", screen);
        }
    }
}
