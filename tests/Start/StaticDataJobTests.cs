using Xunit;

namespace Tests.Start
{
    // The jobs that read the shipped static data (Assembly-CSharp/Resources/Data/StaticData.json): grades, missions, guild
    // positions, the shop, month cards and VIP levels, titles, the pet draw, the bounty board, the questions and the NPCs offering
    // them, the new player's intro on map 800, the escort's rate and items, the exp reward, 穹途, the holy tree, the guild
    // battle scene and the weather. Each a session from start-up into the world on the shipped rows.
    public class StaticDataJobTests
    {
        const string Camera = "AppManager/UILayer/Camera/";
        const string MainUI = Camera + "MainUIObject/";
        const string Dialogue = Camera + "NpcDialogue(Clone)/";
        const string Functions = Dialogue + "functionCellAnchor/FunctionCell(Clone)";

        // StaticConfig 1323 and item 21301 (玫瑰): a rose's use in the backpack turns to the friends tab, and the present
        // window shows the amounts that the 120 roses held cover in plain colour and gives 9 without the gold box.
        [Fact]
        public void RosesInTheBackpackTurnToTheFriendsAndAreGiven()
        {
            string tab = Camera + "NewMainModulePrefab(Clone)/TabViewContainer/";
            string packet = tab + "ContentLocator/PacketNavigatorContentPane(Clone)/";
            string present = "\n" + Camera + "PresentModulePrefab(Clone)/";
            string screen = StartSession.World("", new[]
            {
                "reply /friend/enter PlayerFriendDto friendRelations.0.player.id=p5 friendRelations.0.player.nickname=Eli friendRelations.0.shortLineupDto.first=",
                "reply /friend/donate GeneralResponse",
                "reply /backpack/getBackpack BackpackDto capability=36 maxCapability=36 dtos.0.uniqueId=u7 dtos.0.index=0 dtos.0.itemId=21301 dtos.0.count=120",
            }, "click " + MainUI + "BottomLeftAnchor/MainBtn/OpenGroup/BtnGroup/3/3_Pet", "frames 10", "click " + tab + "TabBarGroup/TabBar/Packet(Clone)", "frames 10",
                "click " + packet + "paneContainer/ItemCell_21301", "frames 5", "click " + packet + "useBtn", "frames 10",
                "click " + tab + "ContentLocator/FriendContentPanePrefab(Clone)/friendPane/FriendCellPrefab(Clone)", "frames 3",
                "click " + Camera + "FriendInfoWinPrefab(Clone)/donateButton", "frames 5", "show",
                "click " + Camera + "PresentModulePrefab(Clone)/donateBtn", "frames 5", "quit");

            Assert.Contains("\n" + tab + "TabBar(Clone)/1TabButton_Tab_Mail_Friend\n", screen);
            Assert.Contains(present + "checkboxList0/Label label=\"9\"\n", screen);
            Assert.Contains(present + "checkboxList1/Label label=\"99\"\n", screen);
            Assert.Contains(present + "checkboxList2/Label label=\"[FF0000]999[-]\"\n", screen);
            Assert.Contains("\nrequest /friend/donate\n", screen);
        }

        // The same present window opened from the hero rank of the challenge lobby, on a ranked friend: the roses go to him
        // (the answered gift names him).
        [Fact]
        public void RosesGivenFromTheHeroRankGoToTheRankedPlayer()
        {
            string screen = StartSession.World("", new[]
            {
                "reply /friend/enter PlayerFriendDto friendRelations.0.player.id=p9 friendRelations.0.player.nickname=Top friendRelations.0.shortLineupDto.first=",
                "reply /challenge/enter ChallengeLobby challengeInfo.rank=22",
                "reply /challenge/refreshHeroRank ChallengeHeroRank heroRanks.0.rank=1 heroRanks.0.player.id=p9 heroRanks.0.player.nickname=Top heroRanks.0.shortLineupDto.first=",
                "reply /friend/donate GeneralResponse",
                "reply /backpack/getBackpack BackpackDto capability=36 maxCapability=36 dtos.0.uniqueId=u7 dtos.0.index=0 dtos.0.itemId=21301 dtos.0.count=120",
            }, "click " + MainUI + "BottomLeftAnchor/MainBtn/DongfuBtn", "frames 5", "click " + Camera + "NewDongfuContainer/Qkdz_button", "frames 20",
                "click " + Camera + "ChallengePrefab(Clone)/rankingBtn", "frames 10", "click " + Camera + "RankPanel(Clone)/Table/InfoPrefab(Clone)", "frames 5",
                "click " + Camera + "RankPlayerInfoPrefab(Clone)/presentBtn", "frames 5", "click " + Camera + "PresentModulePrefab(Clone)/donateBtn", "frames 5");

            Assert.Contains("/tipslbl label=\"[ffc554]送给Top9朵玫瑰，你们的友谊天长地久[-]\"\n", screen);
        }

        // StaticConfig 1026 (a guild costs 10000 silver) and 1435 (one ally at most): the guild-create window of the steward
        // 100201 shows the cost and refuses a player with 2000; a guild with no ally finds Tigers and asks it for an alliance.
        [Fact]
        public void GuildCreationCostsSilverAndAGuildWithoutAllyAsksForOne()
        {
            string create = Camera + "GuildCreateModulePrefab(Clone)/";
            string created = StartSession.World("grade=35 sceneId=1002", new[]
            {
                "reply /scene/enter SceneDto id=1002 playerDtos.0.id=p1 playerDtos.0.nickname=Hero playerDtos.0.sceneId=1002 playerDtos.0.x=10 playerDtos.0.y=10",
            }, "tap AppManager/WorldLayer/npc_100201", "frames 150", "click " + Functions + "#0", "frames 20",
                "type " + create + "nameInput Dragons", "click " + create + "createBtn", "frames 5");
            string diplomacy = Camera + "NewMainModulePrefab(Clone)/TabViewContainer/ContentLocator/GuildDiplomacyPanel(Clone)/";
            string cell = diplomacy + "findAllyGuildContent/guildGroup/GuildDiplomacyCell(Clone)/btn";
            string allied = StartSession.World("guildId=g1 guildName=Dragons", new[]
            {
                "reply /guild/enter GuildDto guildId=g1 guildName=Dragons bossId=p1 players.0.playerId=p1 players.0.nickName=Hero players.0.position=4",
                "reply /guild/guildList GuildListDto pageCount=1 pageIndex=1 list.0.guildId=g7 list.0.guildName=Tigers list.0.capacity=50",
                "reply /guild/ally GeneralResponse",
            }, "click " + MainUI + "BottomLeftAnchor/MainBtn/OpenGroup/BtnGroup/guildBtn", "frames 5",
                "click " + Camera + "NewMainModulePrefab(Clone)/TabViewContainer/TabBar(Clone)/5TabButton_Tab_Guild_Diplomacy", "frames 5",
                "click " + diplomacy + "findAllyGuildButton", "frames 5", "show", "click " + cell, "frames 5", "quit");

            Assert.Contains("\n" + create + "conditionLabel label=\"[ff3b3b]铜贝 x10000[-]\"\n", created);
            Assert.Contains(" label=\"铜贝不足\"\n", created);
            Assert.Contains("\n" + cell + "/Label label=\"请求结盟\"\n", allied);
            Assert.Contains("\nrequest /guild/ally\n", allied);
        }

        // ExpGrade 12 and 13 (7800 and 9100 exp), TraceType 502.
        [Fact]
        public void GradeTwelvePlayerLogsInAndLevelsUp()
        {
            string screen = StartSession.World("grade=12 exp=3900", new[] { "reply /gradeReward/myGradeRewardDto PlayerGradeRewardDto grade=12" },
                "send PlayerExpNotify playerId=p1 oldGrade=12 grade=13 exp=910 traceTypeId=502", "frames 10",
                "click " + MainUI + "BottomLeftAnchor/MainBtn/DongfuBtn", "frames 10");

            Assert.Contains("/tipslbl label=\"[ffc554]获得角色经验：4810[-]\"\n", screen);
            Assert.Contains("\n" + Camera + "NewDongfuContainer/PlayerInfo/playerLvLbl label=\"13\"\n", screen);
            Assert.Contains("\n" + Camera + "NewDongfuContainer/PlayerInfo/EXPLabel label=\"10.00 %\"\n", screen);
        }

        // The cave's pet draw: PetCallPlatform 1, 2, 3 and 5 give the costs, PetDraw the memos, items 21064/21065 the tokens.
        [Fact]
        public void CavePetDrawShowsTheCostsOfEachDraw()
        {
            string screen = StartSession.World("", new[] { "reply /petDraw/enter PlayerPetDrawDto normalRemainFreeTimes=1" },
                "click " + MainUI + "BottomLeftAnchor/MainBtn/DongfuBtn", "frames 10",
                "click " + Camera + "NewDongfuContainer/PetDrawBtn", "frames 10");

            string draw = "\n" + Camera + "PetDrawEx2Prefab(Clone)/";
            Assert.Contains(draw + "Lv1Costlbl label=\"1000\"\n", screen);
            Assert.Contains(draw + "superCostlbl label=\"980  元宝十连抽\"\n", screen);
            Assert.Contains(draw + "normalMemoLabel label=\"消耗1000铜贝召唤一只妖灵\"\n", screen);
            Assert.Contains(draw + "advanceItemLabel label=\"高级召唤符 [f23939]0[-]\"\n", screen);
        }

        // Mission 1 (初到桃源) of the village head 100101, with its submit condition: two lines of its dialogue
        // (MissionDialog 1) before the accept and two before the submit.
        [Fact]
        public void MissionOneIsAcceptedAndSubmittedAtTheVillageHead()
        {
            string cell = "click " + Dialogue + "missionCellAnchor/MissionCell(Clone)/Button";
            string screen = StartSession.World("", new[] { "reply /mission/enter PlayerMissionList acceptables.0.missionId=1 acceptables.0.status=0" },
                "tap AppManager/WorldLayer/npc_100101", "frames 100",
                "reply /mission/accept PlayerMissionDto missionId=1 status=1",
                cell, "frames 5", cell, "frames 5", cell, "frames 20",
                "send PlayerMissionDto missionId=1 status=2", "frames 5",
                "tap AppManager/WorldLayer/npc_100101", "frames 100",
                "reply /mission/submit SubmitRewards rewardArray.0.itemId=10001 rewardArray.0.itemCount=2",
                cell, "frames 5", cell, "frames 5", cell, "frames 30");

            Assert.Contains("\n" + Camera + "MissionTips(Clone)/tipslbl label=\"完成任务 [ffc554]初到桃源[-]\"\n", screen);
        }

        // GuildPosition 4 (帮主) may approve applicants; the guild screen shows him the approval tab.
        [Fact]
        public void GuildScreenOfTheGuildLeaderHasTheApprovalTab()
        {
            string screen = StartSession.World("guildId=g1 guildName=Dragons", new[]
            {
                "reply /guild/enter GuildDto guildId=g1 guildName=Dragons grade=3 rank=2 bossId=p1 bossNickName=Hero capacity=40"
                    + " players.0.playerId=p1 players.0.nickName=Hero players.0.grade=3 players.0.position=4",
            }, "click " + MainUI + "BottomLeftAnchor/MainBtn/OpenGroup/BtnGroup/guildBtn", "frames 5");

            string tabs = "\n" + Camera + "NewMainModulePrefab(Clone)/TabViewContainer/TabBar(Clone)/";
            Assert.Contains(tabs + "1TabButton_Tab_Guild_Info\n", screen);
            Assert.Contains(tabs + "3TabButton_Tab_Guild_Approval\n", screen);
        }

        // The guild steward 100201 of scene 1002: functions 帮会领地 (type 6) and 帮会排行 (type 7).
        [Fact]
        public void GuildStewardOfTheVillageOutskirtsOpensTheGuildRanking()
        {
            string screen = StartSession.World("sceneId=1002", new[]
            {
                "reply /scene/enter SceneDto id=1002 playerDtos.0.id=p1 playerDtos.0.nickname=Hero playerDtos.0.sceneId=1002 playerDtos.0.x=10 playerDtos.0.y=10",
                "reply /guild/guildList GuildListDto pageCount=1 pageIndex=1 list.0.guildId=g7 list.0.guildName=Tigers list.0.rank=1 list.0.grade=5"
                    + " list.0.bossNickName=Max list.0.capacity=50",
            }, "tap AppManager/WorldLayer/npc_100201", "frames 150", "click " + Functions + "#1", "frames 20");

            Assert.Contains("\n" + Camera + "GuildRankModulePrefab(Clone)/guildContainer/GuildCellEx(Clone)/namelbl label=\"Tigers\"\n", screen);
        }

        // The scholar 100203 of scene 1002: function 答题 (type 9) asks the questions of QuestionType 1.
        [Fact]
        public void ScholarOfTheVillageOutskirtsAsksHisQuestions()
        {
            string screen = StartSession.World("sceneId=1002", new[]
            {
                "reply /scene/enter SceneDto id=1002 playerDtos.0.id=p1 playerDtos.0.nickname=Hero playerDtos.0.sceneId=1002 playerDtos.0.x=10 playerDtos.0.y=10",
                "reply /question/start PlayerQuestionDto typeId=1",
            }, "tap AppManager/WorldLayer/npc_100203", "frames 150", "click " + Functions + "#1", "frames 20");

            Assert.Contains("\n" + Camera + "QuestionPrefab(Clone)/QuestionLabel label=\"桃源村在哪座山脚下？\"\n", screen);
            Assert.Contains("\n" + Camera + "QuestionPrefab(Clone)/B_AnswerLabel label=\"西山\"\n", screen);
        }

        // The other NPC kinds of scene 1002, with mission 3 (采药, gathering at the herb 100204) and the main mission 2
        // (山妖作乱, NpcMonster 100102) under way: the mission window's 已接 tab shows both goals; the herb (NpcCollection)
        // and the wandering Taoist 100205 (NpcRandom), listed by the scene's npc states, and the maze door 100206
        // (NpcMaze) each send the talk request when tapped.
        [Fact]
        public void HerbWandererAndMazeDoorOfTheVillageOutskirtsSendTheirRequests()
        {
            string screen = StartSession.World("sceneId=1002", new[]
            {
                "reply /scene/enter SceneDto id=1002 playerDtos.0.id=p1 playerDtos.0.nickname=Hero playerDtos.0.sceneId=1002 playerDtos.0.x=10 playerDtos.0.y=10"
                    + " commonNpcStates.0.npcId=100204 commonNpcStates.0.x=6 commonNpcStates.0.y=14 commonNpcStates.1.npcId=100205 commonNpcStates.1.x=12 commonNpcStates.1.y=6",
                "reply /mission/enter PlayerMissionList acceptedmissions.0.missionId=3 acceptedmissions.0.status=1 acceptedmissions.0.completions=SubmitConditions"
                    + " acceptedmissions.1.missionId=2 acceptedmissions.1.status=1 acceptedmissions.1.completions=SubmitConditions",
            }, "click " + MainUI + "renwu", "frames 10", "click " + Camera + "SingleDailyMissionPanel(Clone)/TabPanel/TabBar/2TabButton_Tab_Daily_AcceptedTask",
                "frames 10", "show", "click " + Camera + "SingleDailyMissionPanel(Clone)/closeBtn", "frames 10",
                "tap AppManager/WorldLayer/npc_100204", "frames 150", "tap AppManager/WorldLayer/npc_100205", "frames 150",
                "tap AppManager/WorldLayer/npc_100206", "frames 150", "quit");

            string item = "/taskPanel/PlayerAcceptedItem(Clone)/missionDescriptionLbl label=";
            Assert.Contains(item + "\"到村外(东土)采集灵草 0/3\"\n", screen);
            Assert.Contains(item + "\"到桃源村(东土)击杀山妖 0/1\"\n", screen);
            string[] taps = screen.Split("> tap AppManager/WorldLayer/npc_");
            Assert.Equal(4, taps.Length);
            for (int i = 1; i < taps.Length; i++)
            {
                Assert.Contains("\nrequest /scene/talk\n", taps[i]);
            }
        }

        // Shop 1 of the village head's function 1: the goods on sale (ShopItem 1, 2), their items (10002, 10003);
        // the silver spent is tipped (TraceType 301).
        [Fact]
        public void VillageHeadsShopSellsItsGoodsForSilver()
        {
            string shop = Camera + "ShopPrefab(Clone)/";
            string screen = StartSession.World("", new[] { "reply /shop/buy SuccessResponse" },
                "tap AppManager/WorldLayer/npc_100101", "frames 100",
                "click " + Functions, "frames 10",
                "click " + shop + "itemGrid/ShopItemCell(Clone)#1", "click " + shop + "buyBtn", "frames 5",
                "click " + Camera + "BuyAndSellPrefab(Clone)/addBtn", "frames 2",
                "send WealthNotify gold=100 silver=1100 traceTypeId=301", "frames 5");

            Assert.Contains("\n" + shop + "shopNameLbl label=\"桃源杂货铺\"\n", screen);
            Assert.Contains("\n" + shop + "itemGrid/ShopItemCell(Clone)/nameLal label=\"金疮药\"\n", screen);
            Assert.Contains("\n" + shop + "itemGrid/ShopItemCell(Clone)/PriceLal label=\"2500\"\n", screen);
            Assert.DoesNotContain("label=\"回春丹\"", screen);
            Assert.Contains("\n" + Camera + "BuyAndSellPrefab(Clone)/priceLabel label=\"5000 铜贝\"\n", screen);
            Assert.Contains(" label=\"花费铜贝:900\"\n", screen);
        }

        // MonthCard 7 and 8 on the pay screen; Vip 0 and 1: the deposit still missing and VIP1's privileges.
        [Fact]
        public void PayScreenShowsTheMonthCardsAndVipScreenTheNextLevel()
        {
            string screen = StartSession.World("newDepositTotal=20 gameOnHookDto.lastAutoGameTimes=0", new[]
            {
                "reply /monthCard/enter PlayerMonthCardDto monthCards.0.id=7 monthCards.0.millis=864000000 monthCards.0.reward=false",
                "page payconfig {\"id\":2,\"body\":\"12:120:0:icon1:gold120:12,30:0:1:card:mc7:0:0:2_7,88:0:0:card:mc8:0:0:2_8\"}",
            }, "click " + MainUI + "TopRightAutoHangUpAnchor/PlayAutoHangUp", "frames 5",
                "click " + Camera + "ConfirmWindow(Clone)/okButton", "frames 5",
                "click " + MainUI + "playerInfoDisplay/goldGroup", "frames 10");

            string cards = "\n" + Camera + "PayModulePrefab(Clone)/payItemCellGroup/MonthCardCell(Clone)/";
            Assert.Contains(cards + "titleLabel label=\"月卡\"\n", screen);
            Assert.Contains(cards + "titleLabel label=\"至尊月卡\"\n", screen);
            Assert.Contains(cards + "desLabel label=\"立得880元宝，30天内每天领取150元宝\"\n", screen);
            Assert.Contains("\n" + Camera + "VipModulePrefab(Clone)/goNextPayLbl label=\"再充值40\"\n", screen);
            Assert.Contains("\n" + Camera + "VipModulePrefab(Clone)/vipInfoLbl label=\"每日自动挂机3次\"\n", screen);
        }

        // Title 3 worn by the player, title 4 by another player in the scene.
        [Fact]
        public void TitlesOfThePlayersShowOverTheirHeads()
        {
            string screen = StartSession.World("titleId=3 titleIds=3", new[]
            {
                "reply /scene/enter SceneDto id=1001 playerDtos.0.id=p1 playerDtos.0.nickname=Hero playerDtos.0.sceneId=1001 playerDtos.0.x=10"
                    + " playerDtos.0.y=10 playerDtos.0.titleId=3 playerDtos.1.id=p2 playerDtos.1.nickname=Shi playerDtos.1.sceneId=1001"
                    + " playerDtos.1.x=14 playerDtos.1.y=12 playerDtos.1.titleId=4",
            });

            Assert.Contains("\nAppManager/WorldLayer/hero/PlayerNameMark(Clone)/titleLabel label=\"除妖新秀\"\n", screen);
            Assert.Contains("\nAppManager/WorldLayer/player_p2/PlayerNameMark(Clone)/titleLabel label=\"镖局常客\"\n", screen);
        }

        // The escort master 100103 offers the bounty missions (function 6, type 10): bounty missions 4001 and 4002 of
        // cycle mission type 1 (10 a day), reward levels 1 and 3.
        [Fact]
        public void EscortMasterOpensTheBountyBoardWithItsMissions()
        {
            string screen = StartSession.World("", new[]
            {
                "reply /mission/enter PlayerMissionList cycleRefreshMissions.overCount=2 cycleRefreshMissions.missions.0.missionId=4001",
                "reply /mission/openCycleRefresh CycleRefreshMissonDto overCount=2 missions.0.missionId=4001 missions.0.rewardLevel=1 missions.0.orderId=1"
                    + " missions.1.missionId=4002 missions.1.rewardLevel=3 missions.1.orderId=2",
            }, "tap AppManager/WorldLayer/npc_100103", "frames 150", "click " + Functions + "#1", "frames 20");

            string board = "\n" + Camera + "BountyMissionsPrefab(Clone)/";
            Assert.Contains(board + "countLbl label=\"[A4EAF4]完成次数：[-] 2/10\"\n", screen);
            Assert.Contains(board + "missionItemTable/1/contentLbl label=\"[ffffff]斗阵历练\"\n", screen);
            Assert.Contains(board + "missionItemTable/2/contentLbl label=\"[00b7e8]护送商队\"\n", screen);
            Assert.Contains(board + "expLbl label=\"[A4EAF4]经验: [-]115\"\n", screen);
        }

        // A new player's intro: after the role is made, map 800 is loaded and the first intro story plays on it.
        [Fact]
        public void NewPlayersIntroPlaysOnMap800()
        {
            string screen = StartSession.World("type=0", new string[0],
                "frames 150", "type AppManager/SetRolePanel(Clone)/nameInput 莉莉", "click AppManager/SetRolePanel(Clone)/createButton", "frames 60");

            Assert.Contains("\nSceneLayer/map_800\n", screen);
            Assert.Contains("\n" + Camera + "StoryAnchor/UnderSprite\n", screen);
        }

        // EscortTools 3 gives the next tool's rate; StaticConfig 1069 and 1066 name the refresh and insurance items.
        [Fact]
        public void EscortPanelShowsTheNextToolsRateAndTheRefreshAndInsuranceItems()
        {
            string screen = StartSession.World("", new[] { "reply /escort/getEscortDto EscortDto toolIds=2 lastEscortTimes=2 failAddRate=10" },
                "tap AppManager/WorldLayer/npc_100103", "frames 150", "click " + Functions, "frames 20");

            string escort = "\n" + Camera + "EscortInfoPanel(Clone)/";
            Assert.Contains(escort + "probabilityLbl label=\"30%+[00FF00]10%[-]\"\n", screen);
            Assert.Contains(escort + "refreshLbl label=\"换货令\"\n", screen);
            Assert.Contains(escort + "buyLbl label=\"保镖符\"\n", screen);
        }

        // EscortTools 4 and 5: a refresh from 人参 (paid in gold, as the player holds no 换货令) gives 雪莲, whose reward
        // shows with 何首乌's rate.
        [Fact]
        public void EscortRefreshShowsTheNewToolsRewardAndTheNextToolsRate()
        {
            string escort = Camera + "EscortInfoPanel(Clone)/";
            string screen = StartSession.World("", new[]
            {
                "reply /escort/getEscortDto EscortDto toolIds=3 lastEscortTimes=2",
                "reply /escort/refershTools EscortDto toolIds=4 lastEscortTimes=2",
            }, "tap AppManager/WorldLayer/npc_100103", "frames 150", "click " + Functions, "frames 20",
                "click " + escort + "BtnPanel/UseGoldCheckbox", "frames 2", "click " + escort + "BtnPanel/RefreshBtn", "frames 10");

            Assert.Contains("\n" + escort + "moneyLbl label=\"2150\"\n", screen);
            Assert.Contains("\n" + escort + "probabilityLbl label=\"5%\"\n", screen);
        }

        // GeneralItem 4: a cross PvP report giving player exp.
        [Fact]
        public void CrossPvpReportShowsAnExpReward()
        {
            string round = "proccess.gameVideoRounds.0.";
            string screen = StartSession.World("", new string[0],
                "send CrossPvpGameVideo id=x2 AContingent.playerId=p1 AContingent.nickname=Hero AContingent.grade=3 BContingent.playerId=p66 BContingent.nickname=Moqi"
                    + " BContingent.grade=12 " + round + "count=1 " + round + "over=true " + round + "winId=p66 " + round + "actions.0=GameReport "
                    + round + "actions.0.reports.0=CrossPlayerGameReport " + round + "actions.0.reports.0.playerDto.id=p1 "
                    + round + "actions.0.reports.0.items.0.itemId=4 " + round + "actions.0.reports.0.items.0.itemCount=300", "frames 160");

            string report = "\n" + Camera + "PvPGameReport(Clone)/";
            Assert.Contains(report + "selfSliverLbl label=\"人物经验 [22ff00]+300[-] \\n\"\n", screen);
            Assert.Contains(report + "rhsNamelbl label=\"Moqi\"\n", screen);
        }

        // The scholar's 穹途 (function type 12) lists mission 5001 (type 5, grade 1), which the player has no record of yet.
        [Fact]
        public void ScholarsSkyRoadListsItsMission()
        {
            string screen = StartSession.World("sceneId=1002", new[]
            {
                "reply /scene/enter SceneDto id=1002 playerDtos.0.id=p1 playerDtos.0.nickname=Hero playerDtos.0.sceneId=1002 playerDtos.0.x=10 playerDtos.0.y=10",
            }, "tap AppManager/WorldLayer/npc_100203", "frames 150", "click " + Functions + "#2", "frames 20");

            string list = "\n" + Camera + "DomeWayTaskListPrefab(Clone)/";
            Assert.Contains(list + "TaskListContent/DraggablePanel/UIGrid/DomeWayTaskItem_2_1_5001/taskTitle label=\"[ffb90f]穹途初探[-]\"\n", screen);
            Assert.Contains(list + "rewardExp label=\"200\"\n", screen);
        }

        // Mission 7001 (穹途一日, type 7), accepted: on the scholar's 穹途 board in progress, its give-up greyed (no tap).
        [Fact]
        public void ScholarsSkyRoadListsAnAcceptedDayMissionThatCannotBeGivenUp()
        {
            string board = Camera + "DomeWayTaskListPrefab(Clone)/";
            string screen = StartSession.World("sceneId=1002", new[]
            {
                "reply /scene/enter SceneDto id=1002 playerDtos.0.id=p1 playerDtos.0.nickname=Hero playerDtos.0.sceneId=1002 playerDtos.0.x=10 playerDtos.0.y=10",
            }, "send PlayerMissionDto missionId=7001 status=1 completions=SubmitConditions", "frames 5",
                "tap AppManager/WorldLayer/npc_100203", "frames 150", "click " + Functions + "#2", "frames 20", "show",
                "click " + board + "Btn_giveUp", "frames 5", "quit");

            Assert.Contains("\n" + board + "TaskListContent/DraggablePanel/UIGrid/DomeWayTaskItem_1_1_7001/status_mark label=\"[daa520]进行中[-]\"\n", screen);
            Assert.Contains("\n" + board + "Btn_giveUp sprite=\n", screen);
            Assert.DoesNotContain("request /mission/drop", screen);
        }

        // 5001 ready to hand in and 7001 in progress: once 5001 is handed in, the board finds the next item by its path
        // (TaskListContent/DraggablePanel/UIGrid) and shows 7001 with its follow button, no longer 5001's receive button.
        [Fact]
        public void ScholarsSkyRoadSelectsTheNextMissionOnceOneIsHandedIn()
        {
            string board = Camera + "DomeWayTaskListPrefab(Clone)/";
            string screen = StartSession.World("sceneId=1002", new[]
            {
                "reply /scene/enter SceneDto id=1002 playerDtos.0.id=p1 playerDtos.0.nickname=Hero playerDtos.0.sceneId=1002 playerDtos.0.x=10 playerDtos.0.y=10",
                "reply /mission/enter PlayerMissionList acceptedmissions.0.missionId=5001 acceptedmissions.0.status=2 acceptedmissions.0.completions=SubmitConditions"
                    + " acceptedmissions.1.missionId=7001 acceptedmissions.1.status=1 acceptedmissions.1.completions=SubmitConditions",
                "reply /mission/submit SubmitRewards rewardArray.0.itemId=10001 rewardArray.0.itemCount=2",
            }, "tap AppManager/WorldLayer/npc_100203", "frames 150", "click " + Functions + "#2", "frames 20", "click " + board + "btn_receive", "frames 30");

            Assert.Contains("\n" + board + "taskTitle label=\"[ffb90f]穹途一日[-]\"\n", screen);
            Assert.Contains("\n" + board + "btn_follow\n", screen);
            Assert.DoesNotContain("\n" + board + "btn_receive\n", screen);
        }

        // 5001 ready to hand in is the board's only mission when 7001 comes in progress: once 5001 is handed in, the board
        // lists 7001 and shows it with its follow button, no longer 5001 with its receive button.
        [Fact]
        public void ScholarsSkyRoadListsAMissionThatCameInWhileOpenOnceTheOnlyOneIsHandedIn()
        {
            string board = Camera + "DomeWayTaskListPrefab(Clone)/";
            string screen = StartSession.World("sceneId=1002", new[]
            {
                "reply /scene/enter SceneDto id=1002 playerDtos.0.id=p1 playerDtos.0.nickname=Hero playerDtos.0.sceneId=1002 playerDtos.0.x=10 playerDtos.0.y=10",
                "reply /mission/enter PlayerMissionList acceptedmissions.0.missionId=5001 acceptedmissions.0.status=2 acceptedmissions.0.completions=SubmitConditions",
                "reply /mission/submit SubmitRewards rewardArray.0.itemId=10001 rewardArray.0.itemCount=2",
            }, "tap AppManager/WorldLayer/npc_100203", "frames 150", "click " + Functions + "#2", "frames 20",
                "send PlayerMissionDto missionId=7001 status=1 completions=SubmitConditions", "frames 5", "click " + board + "btn_receive", "frames 30");

            Assert.Contains("\n" + board + "TaskListContent/DraggablePanel/UIGrid/DomeWayTaskItem_1_1_7001\n", screen);
            Assert.Contains("\n" + board + "taskTitle label=\"[ffb90f]穹途一日[-]\"\n", screen);
            Assert.DoesNotContain("\n" + board + "btn_receive\n", screen);
        }

        // The guild steward 100201's 帮会领地 enters the guild's territory (SceneMap 2001, sceneType 5), whose holy tree
        // 200101 (function type 8) opens the guild's tree, GuildHolyTree 1, with the waterings of the player's Vip row
        // (Vip 1: 4 a day), counted out of it after a silver watering (GuildHolyTreeGrowth 2), which shows its rewards;
        // picking the fruit is sent and shows its own.
        [Fact]
        public void GuildStewardLeadsIntoTheTerritoryWhoseHolyTreeOpensTheGuildsTree()
        {
            string tree = Camera + "GuildTreeModulePrefab(Clone)/";
            string screen = StartSession.World("sceneId=1002 guildId=g1 guildName=Dragons vip.vipId=1", new[]
            {
                "reply /scene/enter SceneDto id=1002 playerDtos.0.id=p1 playerDtos.0.nickname=Hero playerDtos.0.sceneId=1002 playerDtos.0.x=10 playerDtos.0.y=10",
                "reply /guild/enter GuildDto guildId=g1 guildName=Dragons guildSceneId=2001 players.0.playerId=p1 players.0.nickName=Hero players.0.position=1",
                "reply /guild/holyTreeDto GuildHolyTreeDto guildId=g1 playerId=p1 treeGrade=1 currMaturity=30 fruitCount=2 waterCount=1",
            }, "tap AppManager/WorldLayer/npc_100201", "frames 100",
                "reply /scene/enter SceneDto id=2001 playerDtos.0.id=p1 playerDtos.0.nickname=Hero playerDtos.0.sceneId=2001 playerDtos.0.x=10 playerDtos.0.y=10",
                "click " + Functions + "#0", "frames 150", "tap AppManager/WorldLayer/npc_200101", "frames 150",
                "click " + tree + "waterBtn", "frames 40", "click " + tree + "pickFruitBtn", "frames 5",
                "click " + Camera + "ConfirmWindow(Clone)/okButton", "frames 10");

            Assert.Contains("\nSceneLayer/map_2001\n", screen);
            Assert.Contains("\n" + tree + "ExpLal label=\"30/100\"\n", screen);
            Assert.Contains("\n" + tree + "timeslbl label=\"次数：[1eff38]0/4[-]\"\n", screen);
            Assert.Contains("/tipslbl label=\"[ffc554]获得成熟度:5[-]\"\n", screen);
            Assert.Contains("/tipslbl label=\"[ffc554]获得帮会资金:20[-]\"\n", screen);
        }

        // SceneMap 2101 (sceneType 10) and its map data: the guild battle scene shows the battle panel. Its gate 210102
        // (NpcGate) opens the gate's menu with its name, whose guarding sends the queue request; its resource point 210104
        // (NpcResourceCollect) opens the seats' menu.
        [Fact]
        public void GuildBattleSceneShowsItsPanelAndItsGateAndResourcePointOpenTheirMenus()
        {
            string screen = StartSession.World("guildId=gd3", new[] { "reply /guildBattle/hasActivity GuildBattleForecast sceneId=2101 remainTime=60" },
                "reply /scene/enter GuildBattleSceneDto id=2101 state=2 remainTime=900 playerDtos.0.id=p1 playerDtos.0.nickname=Hero playerDtos.0.sceneId=2101"
                    + " playerDtos.0.x=11 playerDtos.0.y=9 commonNpcStates.0=GateNpcStateDto commonNpcStates.0.npcId=210102 commonNpcStates.0.x=14"
                    + " commonNpcStates.0.y=12 commonNpcStates.1=ResourceNpcStateDto commonNpcStates.1.npcId=210104 commonNpcStates.1.x=7 commonNpcStates.1.y=12"
                    + " commonNpcStates.1.seats.0.npcId=210104",
                "click " + MainUI + "guildBattleBtn", "frames 100", "tap AppManager/WorldLayer/npc_210104", "frames 120",
                "tap AppManager/WorldLayer/npc_210102", "frames 120", "show", "click " + Camera + "GuildBattleGateOptPanel(Clone)/guardBtn", "frames 5", "quit");

            Assert.Contains("\nSceneLayer/map_2101\n", screen);
            Assert.Contains("\n" + MainUI + "TopRightCopyAnchor/TopRightGuildBattle/leaveBtn\n", screen);
            Assert.Contains("\n" + Camera + "GuildBattleResourceCollectOptPanel(Clone)/btnList0/btnSprite sprite=CollectionBtn\n", screen);
            Assert.Contains("\n" + Camera + "GuildBattleGateOptPanel(Clone)/namelbl label=\"东关\"\n", screen);
            Assert.Contains("\nrequest /guildBattle/collect\n", screen);
        }

        // StaticConfig 1101 and 1102 price a talent reset after the free one; 1388 prices the bounty board's refresh.
        [Fact]
        public void SecondTalentResetAndBountyRefreshAskTheirPrices()
        {
            string talent = StartSession.World("grade=10", new[] { "reply /talent/enter PlayerTalentDto count=1 talents.0.id=1 talents.0.gradeId=11" },
                "click AppManager/GuideUIAnchor/GuideOpenTalentButton(Clone)", "frames 10",
                "click " + Camera + "NewMainModulePrefab(Clone)/TabViewContainer/ContentLocator/TalentContainer(Clone)/resetBtn", "frames 5");
            string bounty = StartSession.World("", new[]
            {
                "reply /mission/enter PlayerMissionList cycleRefreshMissions.overCount=2 cycleRefreshMissions.missions.0.missionId=4001",
                "reply /mission/openCycleRefresh CycleRefreshMissonDto overCount=2 missions.0.missionId=4001 missions.0.orderId=1",
            }, "tap AppManager/WorldLayer/npc_100103", "frames 150", "click " + Functions + "#1", "frames 20",
                "click " + Camera + "BountyMissionsPrefab(Clone)/refreshBtn", "frames 5");

            Assert.Contains("\n" + Camera + "ConfirmWindow(Clone)/infoLabel label=\"要重置把天赋等级全部归0重新分配吗？\\n（需50元宝）\"\n", talent);
            Assert.Contains("\n" + Camera + "ConfirmWindow(Clone)/infoLabel label=\"刷新任务需要消耗10元宝\"\n", bounty);
        }

        // VIP1's copy purchases and free teleports price an extra copy challenge (StaticConfig 1035 + 1036) and a teleport
        // past the free ones (1434 silver); ActiveEvent 5, the guild task, goes outside the territory to NPC 1293.
        [Fact]
        public void VipCopyPriceTeleportSilverAndGuildTaskGoToReadTheirRows()
        {
            string copy = StartSession.World("vip.vipId=1", new[] { "reply /copy/openCopy PlayerCopyDto copyId=1 lastTimes=0" },
                "tap AppManager/WorldLayer/npc_100104", "frames 100", "click " + Camera + "PlayerCopyContent(Clone)/ChallengeBtn", "frames 5");
            string teleport = StartSession.World("vip.vipId=1 wealth.silver=500", new string[0],
                "reply /scene/areaMap AreaMapDto areaMapId=1 sceneId=1001 showTransmit=true transimitTimes=3"
                    + " scenes.0.sceneId=1001 scenes.0.explored=true scenes.1.sceneId=1002 scenes.1.explored=true",
                "click " + MainUI + "ScenesName", "frames 10", "click " + Camera + "MapAndScenesWin(Clone)/WorldMapPanel/sceneGrid/SceneButton#1", "frames 10",
                "click " + Camera + "ConfirmWindow(Clone)/okButton", "frames 10");
            string guild = StartSession.World("guildId=g1 guildName=Dragons", new[] { "reply /active/info PlayerActiveDto activeEvents.0.activeEventId=5 activeEvents.0.count=1" },
                "click " + MainUI + "dailyBtn", "frames 5",
                "reply /scene/enter SceneDto id=1002 playerDtos.0.id=p1 playerDtos.0.nickname=Hero playerDtos.0.sceneId=1002 playerDtos.0.x=10 playerDtos.0.y=10",
                "click " + Camera + "SingleDailyMissionPanel(Clone)/contentPlanel/DailyMissionContainer(Clone)/missionTable/1started0000000005/trackBtn", "frames 300");

            Assert.Contains("\n" + Camera + "ConfirmWindow(Clone)/infoLabel label=\"可花费30元宝增加1次挑战机会\"\n", copy);
            Assert.Contains("\n" + Camera + "BuySilverPrefab(Clone)\n", teleport);
            Assert.Contains("\n" + Dialogue + "npcNameLabel label=\"帮会总管\"\n", guild);
        }

        // Weather 2 (雨) and 1 (晴朗): scene 1002 entered in rain draws the rain, and a notice of weather 1 clears it with a tip.
        [Fact]
        public void SceneEnteredInRainDrawsRainAndANoticeOfSunshineTipsIt()
        {
            string[] rainy = { "reply /scene/enter SceneDto id=1002 weatherId=2 playerDtos.0.id=p1 playerDtos.0.nickname=Hero playerDtos.0.sceneId=1002 playerDtos.0.x=10 playerDtos.0.y=10" };
            string rain = StartSession.World("sceneId=1002", rainy);
            string sunny = StartSession.World("sceneId=1002", rainy, "send SceneWeatherNotify sceneId=1002 weatherId=1", "frames 10");

            Assert.Contains("\nAppManager/Weather/eff_game_Rain(Clone)\n", rain);
            Assert.Contains(" label=\"天晴了\"\n", sunny);
        }

        // Two weather notices in a row, rain then snow: only the snow is drawn, though the rain's load ends after the switch.
        [Fact]
        public void WeatherChangedAgainWhileLoadingDrawsOnlyTheLastWeather()
        {
            string screen = StartSession.World("sceneId=1002", new[] { "reply /scene/enter SceneDto id=1002 weatherId=1 playerDtos.0.id=p1 playerDtos.0.nickname=Hero playerDtos.0.sceneId=1002 playerDtos.0.x=10 playerDtos.0.y=10" },
                "send SceneWeatherNotify sceneId=1002 weatherId=2", "send SceneWeatherNotify sceneId=1002 weatherId=3", "frames 10");

            Assert.Contains("\nAppManager/Weather/eff_game_Snow(Clone)\n", screen);
            Assert.DoesNotContain("\nAppManager/Weather/eff_game_Rain(Clone)\n", screen);
        }
    }
}
