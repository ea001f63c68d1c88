/*
 * Drives whole client sessions through StartSession.World and checks lines of the text dump it
 * returns. World takes a player description, scripted server replies and a list of steps (send,
 * reply, tap, click, type, frames, show, quit). The asserts look for paths with their label,
 * sprite or slider values. Most wrap a path in newlines so it must match a whole line, and a path
 * cannot match just because it is the prefix of a longer one. Each World call is a new session
 * from start-up, so tests that need an earlier and a later screen run the same script twice.
 */
using Xunit;

namespace Tests.Start
{
    // The battle, PvP, escort, story, guide and map jobs of the start; each a session from start-up through login
    // into scene 1001.
    public class BattleAndStoryTests
    {
        /// <summary>
        /// Path prefixes shared by the asserted dump lines.
        /// </summary>
        const string Camera = "AppManager/UILayer/Camera/";
        const string MainUI = Camera + "MainUIObject/";
        const string BattleUI = "BattleSceneUIPrefab(Clone)/";
        /// <summary>
        /// Prefix of a video's round fields; a round index and field name follow it, e.g.
        /// proccess.gameVideoRounds.0.count.
        /// </summary>
        const string Round = "proccess.gameVideoRounds.";

        /// <summary>
        /// Runs a session for the given player description with no prepared server replies.
        /// </summary>
        static string Login(string player, params string[] lines)
        {
            return StartSession.World(player, new string[0], lines);
        }

        /// <summary>
        /// The empty description gives the default player.
        /// </summary>
        static string World(params string[] lines)
        {
            return Login("", lines);
        }

        // A duel: the player's pet a1 against p2's pet b1, won by the player in round 1.
        const string Duel = "send ChallengeGameVideo id=g1 AContingent.playerId=p1 AContingent.nickname=Hero AContingent.grade=3"
            + " AContingent.first.soldiers.0.id=a1 AContingent.first.soldiers.0.petId=1001 AContingent.first.soldiers.0.hp=100 AContingent.first.soldiers.0.maxHp=100"
            + " BContingent.playerId=p2 BContingent.nickname=Rival BContingent.grade=12"
            + " BContingent.first.soldiers.0.id=b1 BContingent.first.soldiers.0.petId=1002 BContingent.first.soldiers.0.hp=80 BContingent.first.soldiers.0.maxHp=80"
            + " " + Round + "0.count=1 " + Round + "0.over=true " + Round + "0.winId=p1";

        [Fact]
        public void ChallengeVideoPlaysTheDuelShowsItsReportAndReturnsToTheWorld()
        {
            // Stops at 100 frames, while the battle and its report are both still up.
            string report = World(Duel, "frames 100");

            // Battle objects are named Monster_ plus the soldier id, so this line is the rival's
            // pet b1.
            Assert.Contains("\nAppManager/BattleLayer/BattleController/Monster_b1\n", report);
            Assert.Contains("\n" + Camera + "PvPGameReport(Clone)/titleLbl label=\"乾坤斗阵\"\n", report);
            Assert.Contains("\n" + Camera + "PvPGameReport(Clone)/lhsNamelbl label=\"Hero\"\n", report);
            // The win sprite sits on the left side because winId p1 is the playerId of
            // AContingent.
            Assert.Contains("\n" + Camera + "PvPGameReport(Clone)/lhsResult sprite=win\n", report);
            Assert.Contains("\n" + Camera + "PvPGameReport(Clone)/rhsNamelbl label=\"Rival\"\n", report);
            // The main screen's bottom-left anchor is not in the dump while the report is showing.
            Assert.DoesNotContain("\n" + MainUI + "BottomLeftAnchor\n", report);

            // A fresh session replays the same duel, then closes the report.
            string world = World(Duel, "frames 100", "click " + Camera + "PvPGameReport(Clone)/closeBtn", "frames 30");

            Assert.DoesNotContain("BattleController", world);
            Assert.DoesNotContain("PvPGameReport", world);
            Assert.Contains("\n" + MainUI + "BottomLeftAnchor\n", world);
            // After the close the battle objects are gone and the hero is back in the world layer.
            Assert.Contains("\nAppManager/WorldLayer/hero\n", world);
        }

        // A PvE video whose second round kills the enemy: the battle screen shows the fighters as the rounds play, and
        // the battle then ends back in the world.
        [Fact]
        public void BattleScreenShowsTheVideosFightersAsItsRoundsPlayAndTheBattleEndsInTheWorld()
        {
            // Round 0: a1 hits b1 for 30 (80 left) and spends 10 mp (50 - 10 = 40). Round 1 hits
            // b1 for 50 (80 - 30 - 50 = 0) and marks it dead, and the video is over with p1
            // winning.
            string video = "send PveGameVideo id=g1 npcMonsterId=100102 AContingent.playerId=p1"
                + " AContingent.first.soldiers.0.id=a1 AContingent.first.soldiers.0.petId=1001 AContingent.first.soldiers.0.grade=5"
                + " AContingent.first.soldiers.0.hp=100 AContingent.first.soldiers.0.maxHp=100 AContingent.first.soldiers.0.mp=50 AContingent.first.soldiers.0.maxMp=50"
                + " BContingent.first.soldiers.0.id=b1 BContingent.first.soldiers.0.petId=1002 BContingent.first.soldiers.0.grade=4"
                + " BContingent.first.soldiers.0.hp=80 BContingent.first.soldiers.0.maxHp=80"
                + " " + Round + "0.count=1 " + Round + "0.actions.0=GameVideoGeneralAction " + Round + "0.actions.0.trigger.id=a1 " + Round + "0.actions.0.skillId=1"
                + " " + Round + "0.actions.0.originalTargetIdSet=b1 " + Round + "0.actions.0.allTargetState.0=ActionState " + Round + "0.actions.0.allTargetState.0.id=b1"
                + " " + Round + "0.actions.0.allTargetState.0.hp=-30 " + Round + "0.actions.0.allTargetState.1=SkillFireMpState"
                + " " + Round + "0.actions.0.allTargetState.1.id=a1 " + Round + "0.actions.0.allTargetState.1.mp=10"
                + " " + Round + "1.count=2 " + Round + "1.over=true " + Round + "1.winId=p1 " + Round + "1.actions.0=GameVideoGeneralAction " + Round + "1.actions.0.trigger.id=a1"
                + " " + Round + "1.actions.0.skillId=1 " + Round + "1.actions.0.originalTargetIdSet=b1 " + Round + "1.actions.0.allTargetState.0=ActionState"
                + " " + Round + "1.actions.0.allTargetState.0.id=b1 " + Round + "1.actions.0.allTargetState.0.hp=-50 " + Round + "1.actions.0.allTargetState.0.dead=true";
            // At 50 frames the battle is still running, in its second round.
            string screen = World(video, "frames 50");

            // The enemy pet's label is its name followed by Lv and the grade 4 from the video.
            Assert.Contains("\n" + BattleUI + "Anchor-TopRight/EnemyPanel/enemyPetNames0 label=\"中妖 Lv4\"\n", screen);
            // At this point slot 0 of the enemy panel has no hp-bar line, unlike the four-pet case
            // below.
            Assert.DoesNotContain("\n" + BattleUI + "Anchor-TopRight/EnemyPanel/enemyPetHpBarSptires0 ", screen);
            // No action targets a1's hp, so it stays 100/100; the mp label shows 50 - 10 = 40.
            Assert.Contains("\n" + BattleUI + "Anchor-Blood/Blood(Clone)/HPLabel label=\"100/100\"\n", screen);
            Assert.Contains("\n" + BattleUI + "Anchor-Blood/Blood(Clone)/MPLabel label=\"40/50\"\n", screen);
            // The label follows the round now playing: the one with count 2.
            Assert.Contains("\n" + BattleUI + "Anchor-Top/RoundLabel label=\"第2回合\"\n", screen);

            // By 150 frames both rounds have played and the battle has closed back to the world.
            string world = World(video, "frames 150");

            Assert.DoesNotContain("BattleController", world);
            Assert.Contains("\n" + MainUI + "BottomLeftAnchor\n", world);
        }

        // Four enemy pets on the panel's three slots: the first, hit for 30 of its 80 hp, keeps its hp bar.
        [Fact]
        public void EnemyPanelWithMorePetsThanSlotsShowsTheHitPetsHpBar()
        {
            string video = "send PveGameVideo id=g1 npcMonsterId=100102 AContingent.playerId=p1"
                + " AContingent.first.soldiers.0.id=a1 AContingent.first.soldiers.0.petId=1001 AContingent.first.soldiers.0.hp=100 AContingent.first.soldiers.0.maxHp=100";
            // Adds four enemy pets, b0 to b3, each with 80 of 80 hp.
            for (int i = 0; i < 4; i++)
            {
                video += " BContingent.first.soldiers." + i + ".id=b" + i + " BContingent.first.soldiers." + i + ".petId=1002"
                    + " BContingent.first.soldiers." + i + ".hp=80 BContingent.first.soldiers." + i + ".maxHp=80";
            }
            // The only action hits b0 for 30, leaving it 50 of 80.
            video += " " + Round + "0.count=1 " + Round + "0.actions.0=GameVideoGeneralAction " + Round + "0.actions.0.trigger.id=a1 " + Round + "0.actions.0.skillId=1"
                + " " + Round + "0.actions.0.originalTargetIdSet=b0 " + Round + "0.actions.0.allTargetState.0=ActionState"
                + " " + Round + "0.actions.0.allTargetState.0.id=b0 " + Round + "0.actions.0.allTargetState.0.hp=-30";
            string screen = World(video, "frames 60");

            // Only the path and a trailing space are matched, so the bar's line passes whatever
            // attribute values follow.
            Assert.Contains("\n" + BattleUI + "Anchor-TopRight/EnemyPanel/enemyPetHpBarSptires0 ", screen);
        }

        // A challenge that raises the best rank opens the rank reward when its report closes; a later duel's report
        // closes without it.
        [Fact]
        public void RankRewardOpensOnlyAfterTheChallengeThatEarnedIt()
        {
            // The lobby reply has topRank 11; the ChallengeNotify then brings rank 5. The script
            // closes the first duel's report, then the reward window, then plays a second duel and
            // closes its report.
            string screen = StartSession.World("", new[]
            {
                "reply /challenge/enter ChallengeLobby challengeInfo.rank=22 challengeInfo.topRank=11 challengeInfo.remainCount=2 challengeInfo.maxCount=6",
                "reply /challenge/refreshMineChallenge ChallengeInfo rank=5 topRank=5 remainCount=1 maxCount=6",
            }, "click " + MainUI + "BottomLeftAnchor/MainBtn/DongfuBtn", "frames 5",
                "click " + Camera + "NewDongfuContainer/Qkdz_button", "frames 20",
                "send ChallengeNotify rank=5 amount=30", "frames 5",
                Duel, "frames 100", "click " + Camera + "PvPGameReport(Clone)/closeBtn", "frames 30",
                "click " + Camera + "ChallengeRewardPrefab(Clone)/closeBtn", "frames 5",
                Duel, "frames 100", "click " + Camera + "PvPGameReport(Clone)/closeBtn", "frames 30");

            // After the second duel the reward window has not come back, and the hero is in the
            // world.
            Assert.DoesNotContain("ChallengeRewardPrefab", screen);
            Assert.Contains("\nAppManager/WorldLayer/hero\n", screen);
        }

        [Fact]
        public void EscortPanelOpensFromTheEscortNpcsDialogue()
        {
            // The escort reply comes before the tap, so the panel opened from the dialogue has it
            // to show.
            string screen = World("reply /escort/getEscortDto EscortDto toolIds=1 lastEscortTimes=3",
                "tap AppManager/WorldLayer/npc_100103", "frames 150",
                "click " + Camera + "NpcDialogue(Clone)/functionCellAnchor/FunctionCell(Clone)", "frames 20");

            // The expected figures are the panel's labels for this reply and player.
            string escort = "\n" + Camera + "EscortInfoPanel(Clone)/";
            Assert.Contains(escort + "pointLbl label=\"5体力\"\n", screen);
            Assert.Contains(escort + "moneyLbl label=\"800\"\n", screen);
            Assert.Contains(escort + "ExpLbl label=\"80\"\n", screen);
            Assert.Contains(escort + "probabilityLbl label=\"60%\"\n", screen);
        }

        [Fact]
        public void PlotLeftUnfinishedIsPlayedOnEnteringTheWorld()
        {
            // Here the player description carries an unfinished plot id, and no other steps are
            // needed.
            string screen = Login("plotId=1601020", "frames 60");

            Assert.Contains("\n" + Camera + "StoryNpcDialogue(Clone)/npcNameLabel label=\"村长\"\n", screen);
            Assert.Contains("\n" + Camera + "StoryNpcDialogue(Clone)/contentLabel label=\"Hero，村口来了妖怪。\"\n", screen);
            Assert.Contains("\nAppManager/StoryLayer/common_08@02\n", screen);
            // The main screen's anchor is absent while the story dialogue plays.
            Assert.DoesNotContain("\n" + MainUI + "BottomLeftAnchor\n", screen);
        }

        [Fact]
        public void UpgradeGuideTipPointsAtTheCaveButtonAndEndsWithItsClick()
        {
            // Raises the player from grade 2 to grade 3.
            const string LevelUp = "send PlayerExpNotify playerId=p1 oldGrade=2 grade=3 exp=20";
            string guide = World(LevelUp, "frames 120");

            // The guide tip shows after the level-up notice alone.
            Assert.Contains("\n" + Camera + "GuideAnchor/GuideTipPrefab(Clone)/tipLabelGO/tipLabel label=\"进入洞府\"\n", guide);

            // Clicking the cave button ends the guide and opens the cave container.
            string done = World(LevelUp, "frames 120", "click " + MainUI + "BottomLeftAnchor/MainBtn/DongfuBtn", "frames 30");

            Assert.DoesNotContain("GuideTipPrefab", done);
            Assert.Contains("\n" + Camera + "NewDongfuContainer\n", done);
        }

        [Fact]
        public void MapWindowListsTheScenesAndItsTeleportLeadsIntoTheNextScene()
        {
            // The area map as the server answers it: 1101 unexplored; the first time without 遁地 learned.
            const string AreaMap = "reply /scene/areaMap AreaMapDto areaMapId=1 sceneId=1002 scenes.0.sceneId=1001 scenes.0.explored=true"
                + " scenes.1.sceneId=1002 scenes.1.explored=true scenes.2.sceneId=1101 showTransmit=";
            // Prefix of the map window's objects.
            string win = Camera + "MapAndScenesWin(Clone)/";
            // Enters scene 1002 and opens the map window. The first area-map reply has
            // showTransmit false, which gives the tip. The reply is then switched to true before
            // the window is reopened, so the second click on scene 1001 brings up the confirm
            // window. The show step comes before okButton is clicked, so the confirm window's
            // label is in the dump.
            string screen = World("reply /scene/enter SceneDto id=1002 playerDtos.0.id=p1 playerDtos.0.nickname=Hero playerDtos.0.sceneId=1002 playerDtos.0.x=10 playerDtos.0.y=10",
                AreaMap + "false", "click " + MainUI + "ScenesName", "frames 10",
                "click " + win + "CurrSceneButton", "frames 10",
                "click " + win + "CurrScenesPanel/npcGrid/NPCButtonCell(Clone)#3", "frames 300",
                "click " + MainUI + "ScenesName", "frames 10",
                "click " + win + "TabBtnGroup/2_AreaMapButton", "frames 10",
                "click " + win + "WorldMapPanel/sceneGrid/SceneButton#0", "frames 10",
                AreaMap + "true", "click " + win + "closeBtn", "frames 10", "click " + MainUI + "ScenesName", "frames 10",
                "click " + win + "WorldMapPanel/sceneGrid/SceneButton#0", "frames 10", "show",
                "click " + Camera + "ConfirmWindow(Clone)/okButton", "frames 10", "quit");

            // No reply to /scene/transmit is scripted, so the scene layer still shows map 1002.
            // The last assert only checks that the request went out.
            Assert.Contains("\nSceneLayer/map_1002\n", screen);
            Assert.DoesNotContain("map_1001", screen);
            // Scene buttons show the scene id as their sprite, and the unexplored 1101 gets no
            // such line.
            string scenes = "\n" + win + "WorldMapPanel/sceneGrid/SceneButton/Sprite sprite=";
            Assert.Contains(scenes + "1001\n", screen);
            Assert.Contains(scenes + "1002\n", screen);
            Assert.DoesNotContain(scenes + "1101\n", screen);
            Assert.Contains("/tipslbl label=\"[ffc554]当前还没学会遁地术[-]\"\n", screen);
            Assert.Contains("\n" + Camera + "ConfirmWindow(Clone)/okButton/okLabel label=\"遁地\"\n", screen);
            Assert.Contains("\nrequest /scene/transmit\n", screen);
        }

        // The opening battle's round 1 plays 中妖's strike before its command phase: the round-1 tip waits for the
        // battle button of that phase.
        [Fact]
        public void OpeningBattlesRoundOneTipShowsAtTheBattleButtonAfterTheRoundsAction()
        {
            // A player with type=0 goes through role creation (name typed, create clicked), then
            // the intro video from the /example/ready reply.
            string screen = StartSession.World("type=0", new[]
            {
                "reply /example/ready GameVideo id=intro1 AContingent.playerId=p1 AContingent.first.soldiers.0.id=h1 AContingent.first.soldiers.0.petId=1003 AContingent.first.soldiers.0.hp=160 AContingent.first.soldiers.0.maxHp=160 BContingent.first.soldiers.0.id=e1 BContingent.first.soldiers.0.petId=1002 BContingent.first.soldiers.0.hp=90 BContingent.first.soldiers.0.maxHp=90 "
                    + Round + "0.count=1 " + Round + "0.actions.0=GameVideoGeneralAction " + Round + "0.actions.0.trigger.id=e1 " + Round + "0.actions.0.skillId=1 " + Round + "0.actions.0.originalTargetIdSet=h1 " + Round + "0.actions.0.allTargetState.0=ActionState " + Round + "0.actions.0.allTargetState.0.id=h1 " + Round + "0.actions.0.allTargetState.0.hp=-25",
            }, "frames 150", "type AppManager/SetRolePanel(Clone)/nameInput 莉莉", "click AppManager/SetRolePanel(Clone)/createButton", "frames 320");

            // The enemy's only action takes 25 from h1: 160 - 25 = 135.
            Assert.Contains("\n" + BattleUI + "Anchor-Blood/Blood(Clone)/HPLabel label=\"135/160\"\n", screen);
            Assert.Contains("\n" + Camera + "GuideAnchor/GuideTipPrefab(Clone)/tipLabelGO/tipLabel label=\"点击开战本回合自动托管\"\n", screen);
        }
    }
}
