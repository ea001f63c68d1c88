using System.Collections.Generic;
using Xunit;

namespace Tests.Start
{
    // The mission, tower, copy, activity and payment jobs of the start: a server notice of each family reaching
    // its model and screen, and each screen opened the way the game opens it with the data the servers gave. Each a
    // session from start-up into scene 1001 (village head 100101, copy keeper 100104 of StaticData.json).
    public class MissionAndActivityTests
    {
        const string Camera = "AppManager/UILayer/Camera/";
        const string MainUI = Camera + "MainUIObject/";
        const string Dialogue = Camera + "NpcDialogue(Clone)/";
        const string CopyView = Camera + "PlayerCopyContent(Clone)/";
        const string HangUp = MainUI + "TopRightAutoHangUpAnchor/PlayAutoHangUp";

        // Logs in (after the lines that must precede the entry: replies, web pages), then runs the lines in the world.
        static string World(string[] beforeEntry, params string[] lines)
        {
            return StartSession.World("vip.vipId=1", beforeEntry, lines);
        }

        static string World(params string[] lines)
        {
            return World(new string[0], lines);
        }

        [Fact]
        public void MissionNoticeShowsTheMissionInTheMissionGuide()
        {
            string screen = World("send PlayerMissionDto missionId=1 status=0", "frames 3");

            string guide = MainUI + "TopRightAnchor/RightFunctionGroup/1_MissionGuideAnchor/";
            Assert.Contains("\n" + guide + "mission_npc_name label=\"初到桃源\"\n", screen);
            Assert.Contains("\n" + guide + "mission_acceptable sprite=mission_acceptable\n", screen);
        }

        // The only mission ends: the guide says 暂无任务 and no longer shows the ended mission's name.
        [Fact]
        public void MissionGuideShowsNoMissionOnceTheOnlyMissionEnds()
        {
            string screen = World("send PlayerMissionDto missionId=1 status=0", "frames 3", "send PlayerMissionDto missionId=1 status=3", "frames 3");

            Assert.Contains("\n" + MainUI + "TopRightAnchor/RightFunctionGroup/1_MissionGuideAnchor/mission_npc_name label=\"暂无任务\"\n", screen);
        }

        // Closing his dialogue gives back what its opening hid, the hero's name board among them.
        [Fact]
        public void ClosingTheVillageHeadsDialogueShowsTheHerosNameBoardAgain()
        {
            string screen = World("tap AppManager/WorldLayer/npc_100101", "frames 100", "click " + Dialogue + "closeBtn", "frames 10");

            Assert.Contains("\nAppManager/WorldLayer/hero/PlayerNameMark(Clone)/nameLabel label=\"Hero\"\n", screen);
        }

        // His words (年轻人,你来了) are two pages: a tap on the text turns to the second.
        [Fact]
        public void TappingTheVillageHeadOpensHisDialogueWithHisMissionAndShop()
        {
            string screen = World(new[] { "reply /mission/enter PlayerMissionList acceptables.0.missionId=1 acceptables.0.status=0" },
                "tap AppManager/WorldLayer/npc_100101", "frames 100", "click " + Dialogue + "contentLabel", "frames 2");

            Assert.Contains("\n" + Dialogue + "npcNameLabel label=\"村长\"\n", screen);
            Assert.Contains("\n" + Dialogue + "contentLabel label=\"你来了\"\n", screen);
            Assert.Contains("\n" + Dialogue + "functionCellAnchor/FunctionCell(Clone)/Label label=\"桃源杂货铺\"\n", screen);
            Assert.Contains("\n" + Dialogue + "missionCellAnchor/MissionCell(Clone)/NameLabel label=\"初到桃源\"\n", screen);
            Assert.Contains("\n" + Dialogue + "missionCellAnchor/MissionCell(Clone)/StateLabel label=\"(可接)\"\n", screen);
        }

        // The dialogue of mission 1 (MissionDialog 1 of StaticData.json): each click on its cell shows the next line with the
        // player's reply on the cell, and the click after the last line accepts it; mission 2 under way shows its progress line.
        [Fact]
        public void VillageHeadsMissionStepsThroughItsLinesBeforeTheAccept()
        {
            string cell = "click " + Dialogue + "missionCellAnchor/MissionCell(Clone)/Button";
            string accept = World(new[] { "reply /mission/enter PlayerMissionList acceptables.0.missionId=1 acceptables.0.status=0" },
                "tap AppManager/WorldLayer/npc_100101", "frames 100", cell, "frames 5", "show",
                "reply /mission/accept PlayerMissionDto missionId=1 status=1", cell, "frames 5", cell, "frames 20", "quit");
            string progress = World(new[] { "reply /mission/enter PlayerMissionList acceptedmissions.0.missionId=2 acceptedmissions.0.status=1 acceptedmissions.0.completions=SubmitConditions" },
                "tap AppManager/WorldLayer/npc_100101", "frames 100", cell, "frames 5");

            Assert.Contains("\n" + Dialogue + "contentLabel label=\"年轻人，这里是桃源村。\"\n", accept);
            Assert.Contains("\n" + Dialogue + "missionCellAnchor/MissionCell(Clone)/InfoLabel label=\"村长好，我初到此地。\"\n", accept);
            Assert.True(accept.IndexOf("\nrequest /mission/accept\n") > accept.LastIndexOf("\n> click "));
            Assert.Contains("\n" + Dialogue + "contentLabel label=\"山妖就在村口，多加小心。\"\n", progress);
            Assert.Contains("\n" + Dialogue + "missionCellAnchor/MissionCell(Clone)/InfoLabel label=\"任务进行中\"\n", progress);
        }

        // Mission 5001 (穹途初探) with 200 exp in its rewards (rewardArray) and 250 in the men's (maleRewardArray): a woman
        // sees 200 on its row of the mission window's 可接 tab.
        [Fact]
        public void AcceptableMissionShowsAWomanTheRewardsThatAreNotTheMens()
        {
            string data = System.IO.File.ReadAllText(System.IO.Path.Combine(UnityEngine.EngineHost.DataFolder, "Data", "StaticData.json"))
                .Replace("\"maleRewardArray\": [{ \"itemId\": 4, \"itemCount\": 200 }", "\"maleRewardArray\": [{ \"itemId\": 4, \"itemCount\": 250 }");
            string screen = StartSession.WithData("Data/StaticData.json", data, () => StartSession.World("gender=0",
                new[] { "reply /mission/enter PlayerMissionList acceptables.0.missionId=5001 acceptables.0.status=0 acceptables.0.completions=SubmitConditions" },
                "click " + MainUI + "renwu", "frames 10", "click " + Camera + "SingleDailyMissionPanel(Clone)/TabPanel/TabBar/3TabButton_Tab_Daily_AcceptAboutTask", "frames 10"));

            Assert.Contains("/AcceptAboutItem(Clone)/ExpLbl label=\"200\"\n", screen);
        }

        // Guild task 3001 (CycleMission of type 2) of the guild-task NPC 200102 (帮会执事, an NpcCycleMission in the territory
        // 2001): there the daily row 帮会任务's go-to walks to him, whose talk lists the guild task the server holds; followed
        // from the mission guide once submittable, it leads outside the territory to the steward (StaticConfig 1293 = 100201)
        // and inside it to him.
        [Fact]
        public void GuildTaskLeadsToTheGuildTaskNpcInTheTerritoryAndToTheStewardOutside()
        {
            string guild = "guildId=g1 guildName=Dragons";
            string territory = "reply /scene/enter SceneDto id=2001 playerDtos.0.id=p1 playerDtos.0.nickname=Hero playerDtos.0.sceneId=2001 playerDtos.0.x=10 playerDtos.0.y=10";
            string submittable = "reply /mission/enter PlayerMissionList acceptedmissions.0.missionId=3001 acceptedmissions.0.status=2";
            string guide = "click " + MainUI + "TopRightAnchor/RightFunctionGroup/1_MissionGuideAnchor";
            string goTo = StartSession.World(guild, new[]
                {
                    "reply /active/info PlayerActiveDto activeEvents.0.activeEventId=5 activeEvents.0.count=1",
                    territory, "reply /scene/talk NpcTalkDto acceptables.0.missionId=3001",
                },
                "click " + MainUI + "dailyBtn", "frames 5",
                "click " + Camera + "SingleDailyMissionPanel(Clone)/contentPlanel/DailyMissionContainer(Clone)/missionTable/1started0000000005/trackBtn", "frames 200");
            string outside = StartSession.World(guild, new[] { submittable },
                "reply /scene/enter SceneDto id=1002 playerDtos.0.id=p1 playerDtos.0.nickname=Hero playerDtos.0.sceneId=1002 playerDtos.0.x=10 playerDtos.0.y=10",
                guide, "frames 300");
            string inside = StartSession.World(guild, new[] { submittable, territory, "reply /scene/talk NpcTalkDto acceptedmissions.0.missionId=3001 acceptedmissions.0.status=2" },
                guide, "frames 200");

            Assert.Contains("\n" + Dialogue + "npcNameLabel label=\"帮会执事\"\n", goTo);
            Assert.Contains("\n" + Dialogue + "missionCellAnchor/MissionCell(Clone)/InfoLabel label=\"领取任务\"\n", goTo);
            Assert.Contains("\n" + Dialogue + "npcNameLabel label=\"帮会总管\"\n", outside);
            Assert.Contains("\n" + Dialogue + "npcNameLabel label=\"帮会执事\"\n", inside);
            Assert.Contains("\n" + Dialogue + "missionCellAnchor/MissionCell(Clone)/NameLabel label=\"帮会斗阵\"\n", inside);
        }

        // Bounty 4001 of reward level 1 (CycleRefreshRewardLevel 1) with a fixed 50 exp added to its rewards, accepted on the
        // escort master's board: its row in the mission window's 已接 tab shows the exp of its reward level, as the board
        // does (grade 3 * 5 + 100 = 115).
        [Fact]
        public void AcceptedBountyShowsTheExpOfItsRewardLevel()
        {
            string data = System.Text.RegularExpressions.Regex.Replace(System.IO.File.ReadAllText(System.IO.Path.Combine(UnityEngine.EngineHost.DataFolder, "Data", "StaticData.json")),
                "(\"id\": 4001, .*?\"rewardArray\": \\[)", "$1{ \"itemId\": 4, \"itemCount\": 50 }, ");
            string screen = StartSession.WithData("Data/StaticData.json", data, () => StartSession.World("", new[]
                {
                    "reply /mission/enter PlayerMissionList cycleRefreshMissions.overCount=2 cycleRefreshMissions.missions.0.missionId=4001",
                    "reply /mission/openCycleRefresh CycleRefreshMissonDto overCount=2 missions.0.missionId=4001 missions.0.rewardLevel=1 missions.0.orderId=1",
                    "reply /mission/accept PlayerMissionDto missionId=4001 status=1 completions=SubmitConditions",
                },
                "tap AppManager/WorldLayer/npc_100103", "frames 150", "click " + Dialogue + "functionCellAnchor/FunctionCell(Clone)#1", "frames 20",
                "click " + Camera + "BountyMissionsPrefab(Clone)/missionItemTable/1/immedFinishBtn", "frames 20",
                "click " + Camera + "BountyMissionsPrefab(Clone)/closeBtn", "frames 20", "click " + MainUI + "renwu", "frames 10",
                "click " + Camera + "SingleDailyMissionPanel(Clone)/TabPanel/TabBar/2TabButton_Tab_Daily_AcceptedTask", "frames 10"));

            Assert.Contains("/PlayerAcceptedItem(Clone)/eXPLbl label=\"115\"\n", screen);
        }

        [Fact]
        public void TowerNoticeOfChallengesLeftMarksTheDongfuButton()
        {
            string screen = World("send TowerNotify remainCount=2", "frames 3");

            Assert.Contains("\n" + MainUI + "BottomLeftAnchor/MainBtn/dongfuTipMark\n", screen);
        }

        [Fact]
        public void TowerButtonOfTheDongfuOpensTheTowerTheServerGave()
        {
            string screen = World(new[] { "reply /tower/info TowerDto towerId=5 remainCount=3" },
                "click " + MainUI + "BottomLeftAnchor/MainBtn/DongfuBtn", "frames 10",
                "click " + Camera + "NewDongfuContainer/Ywt_button", "frames 10");

            Assert.Contains("\n" + Camera + "TowerEntryView(Clone)/towerLevelLbl label=\"第5层\"\n", screen);
            Assert.Contains("\n" + Camera + "TowerEntryView(Clone)/remainCountLbl label=\"剩余挑战次数：3\"\n", screen);
        }

        [Fact]
        public void TappingTheCopyKeeperOpensTheCopyWithTheChallengesLeft()
        {
            string screen = World(new[] { "reply /copy/openCopy PlayerCopyDto copyId=1 lastTimes=2" },
                "tap AppManager/WorldLayer/npc_100104", "frames 100");

            Assert.Contains("\n" + CopyView + "CopyNameLbl label=\"桃源秘境\"\n", screen);
            Assert.Contains("\n" + CopyView + "RemainSumLbl label=\"2/3\"\n", screen);
            Assert.DoesNotContain("\n" + Dialogue, screen);
        }

        // In the copy, auto battle runs until the pass notice stops it; then the copy counts as passed.
        [Fact]
        public void CopyPassNoticeStopsAutoBattleAndTheCopyCountsAsPassed()
        {
            string screen = World(new[]
                {
                    "reply /copy/openCopy PlayerCopyDto copyId=1 lastTimes=2",
                    "reply /copy/challenge SceneDto id=1101 personalNpcStates.0.npcId=110101 personalNpcStates.0.x=14 personalNpcStates.0.y=14"
                        + " playerDtos.0.id=p1 playerDtos.0.nickname=Hero playerDtos.0.sceneId=1101 playerDtos.0.x=10 playerDtos.0.y=10",
                },
                "tap AppManager/WorldLayer/npc_100104", "frames 100",
                "click " + CopyView + "ChallengeBtn", "frames 100",
                "click " + HangUp, "frames 5",
                "send CopyPassNotify", "frames 5",
                "click " + HangUp, "frames 5");

            Assert.Contains("\n" + MainUI + "TopRightCopyAnchor/TopRightCopy/Remainder/RemainPetCountLbl label=\"1\"\n", screen);
            Assert.Contains("\n" + HangUp + "/HangUpSprite sprite=guaji\n", screen);
            Assert.Contains(" label=\"该副本已通关\"\n", screen);
        }

        // A challenge the server refuses leaves the challenge button usable: the next one enters the copy.
        [Fact]
        public void ChallengeRefusedByTheServerCanBeTriedAgain()
        {
            string screen = World(new[] { "reply /copy/openCopy PlayerCopyDto copyId=1 lastTimes=2", "reply /copy/challenge ErrorResponse errorCode=9" },
                "tap AppManager/WorldLayer/npc_100104", "frames 100",
                "click " + CopyView + "ChallengeBtn", "frames 5",
                "reply /copy/challenge SceneDto id=1101 playerDtos.0.id=p1 playerDtos.0.nickname=Hero playerDtos.0.sceneId=1101 playerDtos.0.x=10 playerDtos.0.y=10",
                "click " + CopyView + "ChallengeBtn", "frames 100");

            Assert.Contains("\n" + MainUI + "TopRightCopyAnchor/TopRightCopy\n", screen);
        }

        // Leaving the copy asks the server to keep its progress first: once it agrees the hero is back in the village,
        // while a refusal keeps him in the copy.
        [Fact]
        public void LeavingTheCopyKeepsItsProgressBeforeTheHeroReturns()
        {
            string[] enter =
            {
                "reply /copy/openCopy PlayerCopyDto copyId=1 lastTimes=2",
                "reply /copy/challenge SceneDto id=1101 personalNpcStates.0.npcId=110101 personalNpcStates.0.x=14 personalNpcStates.0.y=14"
                    + " playerDtos.0.id=p1 playerDtos.0.nickname=Hero playerDtos.0.sceneId=1101 playerDtos.0.x=10 playerDtos.0.y=10",
            };
            string[] leave =
            {
                "tap AppManager/WorldLayer/npc_100104", "frames 100",
                "click " + CopyView + "ChallengeBtn", "frames 100",
                "click " + MainUI + "TopRightCopyAnchor/TopRightCopy/leaveBtn", "frames 3",
                "click " + Camera + "ConfirmWindow(Clone)/okButton", "frames 60",
            };
            string left = World(enter, leave);
            string refused = World(new List<string>(enter) { "reply /copy/pauseCopy ErrorResponse errorCode=9" }.ToArray(), leave);

            Assert.DoesNotContain("\n" + MainUI + "TopRightCopyAnchor/TopRightCopy\n", left);
            Assert.Contains("\n" + MainUI + "TopRightCopyAnchor/TopRightCopy\n", refused);
        }

        [Fact]
        public void ActivityNoticeShowsTheActivityButtonLit()
        {
            string screen = World("send ActivityUIShowNotify logicId=5", "frames 5");

            Assert.Contains("\n" + MainUI + "activityBtn/Eff_trail_142\n", screen);
        }

        // The check-in board opens on entry; the activity button (shown as the player has activities) opens the activity
        // window with a tab for each activity kind of the platform's labels.
        [Fact]
        public void SignInBoardOnEntryAndActivityWindowFromTheActivityButton()
        {
            string screen = World(new[]
                {
                    "reply /checkIn/myCheckIn PlayerCheckInDto accumulateCount=4",
                    "reply /activity/enter ActivityListDto activities.0.id=51 activities.0.logicId=5 activities.0.subject=单充 activities.0.descs=单笔充值满6元送礼",
                },
                "page activitylabels {\"list\":[{\"id\":1,\"activityTypeId\":5,\"lable\":\"单笔充值\",\"prefabPath\":\"SinglePayPrefab\"}]}",
                "click " + MainUI + "activityBtn", "frames 10");

            string board = Camera + "SignBoardPrefab(Clone)/";
            Assert.Contains("\n" + board + "timeLabel label=\"本月已累积签到 4 次\"\n", screen);
            Assert.Contains("\n" + board + "accumulateTable/002_accumulateBoxPrefab/receivedSprite\n", screen);
            Assert.Contains("\n" + board + "accumulateTable/005_accumulateBoxPrefab/effectObj\n", screen);
            string window = Camera + "OperationsPrefab(Clone)/";
            Assert.Contains("\n" + window + "tabBar/1TabButton_5/UILabel label=\"单笔充值\"\n", screen);
            Assert.Contains("\n" + window + "contentLocator/SinglePayPrefab(Clone)/summarylbl label=\"单笔充值满6元送礼\"\n", screen);
            Assert.Contains("\n" + window + "contentLocator/SinglePayPrefab(Clone)/itemGroup/51/topTipsLbl label=\"单充\"\n", screen);
        }

        // The server refuses the activity list when the window opens: the window still closes.
        [Fact]
        public void ActivityWindowClosesWhenItsListIsRefused()
        {
            string screen = World(new[] { "reply /activity/enter ActivityListDto activities.0.id=51 activities.0.logicId=5" },
                "reply /activity/enter ErrorResponse errorCode=1 message=busy",
                "page activitylabels {\"list\":[{\"id\":1,\"activityTypeId\":5,\"lable\":\"单笔充值\",\"prefabPath\":\"SinglePayPrefab\"}]}",
                "click " + MainUI + "activityBtn", "frames 10",
                "click " + Camera + "OperationsPrefab(Clone)/closeBtn", "frames 10");

            Assert.DoesNotContain("OperationsPrefab", screen);
        }

        // The gold of the player info opens the pay screen with the platform's pay settings; a charge goes through no
        // billing here: nothing is paid and the gold stays.
        [Fact]
        public void GoldOpensThePayScreenAndAChargeStaysUnpaid()
        {
            string screen = World(new[] { "page payconfig {\"id\":1,\"adContent\":\"首充双倍\",\"body\":\"6:60:1:icon:p1,30:300:0:icon:p2:30\"}" },
                "click " + MainUI + "playerInfoDisplay/goldGroup", "frames 10",
                "click " + Camera + "PayModulePrefab(Clone)/payItemCellGroup/PayItemCell(Clone)", "frames 10");

            string pay = Camera + "PayModulePrefab(Clone)/";
            Assert.Contains("\n" + pay + "adContentlbl label=\"首充双倍\"\n", screen);
            Assert.Contains("\n" + pay + "payItemCellGroup/PayItemCell(Clone)/rmblbl label=\"6\"\n", screen);
            Assert.Contains("\n" + pay + "payItemCellGroup/PayItemCell(Clone)/goldlbl label=\"300\"\n", screen);
            Assert.Contains("\n" + pay + "payItemCellGroup/PayItemCell(Clone)/giftlbl label=\"30\"\n", screen);
            Assert.Contains("\n" + MainUI + "playerInfoDisplay/GoldLabel label=\"100\"\n", screen);
        }

        // A gold package of four fields (no commodity id) in the pay settings: the pay screen opens with it all the same.
        [Fact]
        public void PayScreenOpensWithAGoldPackageThatHasNoCommodityId()
        {
            string screen = World(new[] { "page payconfig {\"id\":1,\"adContent\":\"首充双倍\",\"body\":\"6:60:1:icon\"}" },
                "click " + MainUI + "playerInfoDisplay/goldGroup", "frames 10");

            Assert.Contains("\n" + Camera + "PayModulePrefab(Clone)/payItemCellGroup/PayItemCell(Clone)/goldlbl label=\"60\"\n", screen);
        }

        // The village head's dialogue points at the cell of 寻路 (1011304, NPCDialogue.AddMissionCell) and lists the
        // mission in progress 延维塔 (1021608) after it.
        [Fact]
        public void VillageHeadsDialoguePointsAtThePathMissionsCellAndListsTheMissionsAfterIt()
        {
            string screen = World(new[] { "reply /mission/enter PlayerMissionList acceptables.0.missionId=1011304 acceptables.0.status=0 acceptedmissions.0.missionId=1021608 acceptedmissions.0.status=1" },
                "tap AppManager/WorldLayer/npc_100101", "frames 100");

            Assert.Contains("\n" + Camera + "GuideAnchor/GuideTipPrefab(Clone)/tipLabelGO/tipLabel label=\"点击提交任务\"\n", screen);
            Assert.Contains("\n" + Dialogue + "missionCellAnchor/MissionCell(Clone)/NameLabel label=\"延维塔\"\n", screen);
        }
    }
}
