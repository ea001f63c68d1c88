using Xunit;

namespace Tests.Start
{
    // The main screen's buttons and the screens they open (daily panel, mall, online bonus, guild-battle rank, new-guy
    // panel, pay welfare, mission guide, player info, settings and bug report, VIP, pay and month card, the bar's close
    // and open) and the story's skip, each a session from start-up into scene 1001 (1002 for the guild's steward). A
    // request that shows a waiting tip is seen in that tip when the screen is shown before its reply comes in.
    public class MainScreenTests
    {
        const string Camera = "AppManager/UILayer/Camera/";
        const string MainUI = Camera + "MainUIObject/";
        const string Panel = Camera + "SingleDailyMissionPanel(Clone)/";

        static string World(string[] beforeEntry, params string[] lines)
        {
            return StartSession.World("", beforeEntry, lines);
        }

        static string World(params string[] lines)
        {
            return World(new string[0], lines);
        }

        [Fact]
        public void DailyButtonOpensTheDailyPanelWithItsMissionTabs()
        {
            string screen = World("click " + MainUI + "dailyBtn", "frames 5");

            Assert.Contains("TabButton_Tab_Daily_AcceptedTask/UILabel label=\"已接\"\n", screen);
            Assert.Contains("TabButton_Tab_Daily_AcceptAboutTask/UILabel label=\"可接\"\n", screen);
        }

        // The daily panel's close gives the main screen back, whose mall button then opens the mall with the server's goods.
        [Fact]
        public void MallButtonOpensTheMallWithItsGoodsAfterTheDailyPanelIsClosed()
        {
            string screen = World(new[] { "reply /shop/mall DataList items.0=PlayerBuyMallItemDto items.0.mallItemId=201 items.0.serverResidue=50" },
                "click " + MainUI + "renwu", "frames 5", "click " + Panel + "closeBtn", "frames 5",
                "click " + MainUI + "mallBtnObj", "frames 5");

            Assert.DoesNotContain(Panel, screen);
            Assert.Contains("/mallItemsContainer/MallItem(Clone)/nameLal label=\"金疮药\"\n", screen);
            Assert.Contains("/mallItemsContainer/MallItem(Clone)/newPriceLal label=\"30\"\n", screen);
        }

        // The online bonus is claimed (the server's next countdown shows), the guild-battle rank and the new-guy panel open.
        [Fact]
        public void OnlineBonusGuildBattleRankAndNewGuyButtonsDoTheirJobs()
        {
            string screen = World(new[] {
                    "reply /onlineBonus/onlineBonus PlayerOnlineBonusDto onlineBonusDataId=2 remainTime=0",
                    "reply /onlineBonus/receive PlayerOnlineBonusDto onlineBonusDataId=3 remainTime=7200",
                    "reply /newGuy/myNewGuyBenefit NewGuyBenefitDto remainTime=86400 goldTimes=1 maxGoldTimes=3" },
                "click " + MainUI + "onLineRewardBtn", "frames 5",
                "click " + MainUI + "guildBattleRankBtn", "frames 5",
                "click " + MainUI + "newBieBtn", "frames 5");

            Assert.Contains("\n" + MainUI + "onLineRewardBtn/_timeLbl label=\"01:59:5", screen);
            Assert.Contains("\n" + Camera + "GuildBattleRankPanel(Clone)\n", screen);
            Assert.Contains("\n" + Camera + "NewBiePanel(Clone)\n", screen);
        }

        [Fact]
        public void PayWelfareButtonShowsTheServersTiers()
        {
            string screen = World(new[] { "reply /goldWelfare/welfare PlayerGoldWelfareDto payWelfares.0.id=11 payWelfares.0.minLimit=60 payWelfares.0.stat=1 payWelfares.1.id=12 payWelfares.1.minLimit=300 payWelfares.1.stat=0" },
                "click " + MainUI + "paywelfare", "frames 10");

            string welfare = Camera + "Welfare1(Clone)/";
            Assert.Contains("\n" + Camera + "PayWelfareMoudle(Clone)/tabBar/1TabButton_1/UILabel label=\"充值福利\"\n", screen);
            Assert.Contains("\n" + welfare + "payAmTable/payamount(Clone)/minAmount label=\"60\"\n", screen);
            Assert.Contains("\n" + welfare + "payAmTable/payamount(Clone)/minAmount label=\"300\"\n", screen);
            Assert.Contains("\n" + welfare + "prizeLab label=\"领取奖励\"\n", screen);
        }

        // The mission guide walks the hero to the mission's NPC, whose dialogue then opens with the mission.
        [Fact]
        public void MissionGuideTapWalksToTheMissionsNpc()
        {
            string screen = World("send PlayerMissionDto missionId=1 status=0", "frames 3",
                "click " + MainUI + "TopRightAnchor/RightFunctionGroup/1_MissionGuideAnchor", "frames 30");

            Assert.Contains("\n" + Camera + "NpcDialogue(Clone)/missionCellAnchor/MissionCell(Clone)/NameLabel label=\"初到桃源\"\n", screen);
        }

        // A story the player may skip (plot 1601020) ends at its exit button, and the main screen works again (journal).
        [Fact]
        public void StoryExitButtonSkipsTheStoryAndTheJournalOpensAfterwards()
        {
            string screen = StartSession.World("plotId=1601020 playerPlots.0=1601013", new string[0],
                "frames 60", "click " + Camera + "StoryAnchor/StoryExitButton", "frames 200",
                "click " + MainUI + "JournalButton");

            Assert.DoesNotContain("StoryNpcDialogue", screen);
            Assert.DoesNotContain(Camera + "StoryAnchor", screen);
            Assert.DoesNotContain("AppManager/StoryLayer/", screen);
            Assert.Contains("\nRequestLoadingTip label=\"请求山河志数据\"\n", screen);
        }

        // The journal entry being read stays shown when its chapter is folded and opened again.
        [Fact]
        public void JournalKeepsTheEntryBeingReadWhenItsChapterIsFoldedAndOpened()
        {
            string list = Camera + "JournalPrefab(Clone)/_manualListTableParent/";
            string screen = World(new[] { "reply /journal/getJournals JournalDto journals=1,2,3" },
                "click " + MainUI + "JournalButton", "frames 10",
                "click " + list + "chapter_1_0000000002", "frames 5",
                "click " + list + "chapter_1", "frames 5", "click " + list + "chapter_1", "frames 5");

            Assert.Contains("\n" + list + "chapter_1_0000000002", screen);
            Assert.Contains("/_manualContentGridParent/0000000001/UILabel label=\"村后的秘境里妖灵出没。\"\n", screen);
        }

        // Settings, its account pane as on a desktop (change account, no sign-in group), bug report: a type picked and a
        // description typed, the report is sent.
        [Fact]
        public void BugReportFromTheAccountSettingsSendsTheTypedReport()
        {
            string account = Panel + "contentPlanel/SystemAccountContentPanePrefab(Clone)/";
            string report = Camera + "BugReportWindow(Clone)/";
            string screen = World("click " + MainUI + "OptionsBtn", "frames 10",
                "click " + Panel + "TabPanel/TabBar/4TabButton_Tab_Sys_Account", "frames 5",
                "click " + account + "btnGrid/reportBtn", "frames 5",
                "click " + report + "cellList1",
                "type " + report + "desInput 进入村外后人物卡住不能移动了",
                "click " + report + "reportBtn");

            Assert.Contains("\n" + Panel + "TabPanel/TabBar/1TabButton_Tab_Sys_Sound/UILabel label=\"声效\"\n", screen);
            Assert.Contains("\n" + account + "changeAccountGroup\n", screen);
            Assert.DoesNotContain("\n" + account + "accountGroup\n", screen);
            Assert.Contains("\n" + report + "desInput/desLabel label=\"进入村外后人物卡住不能移动了\"\n", screen);
            Assert.Contains("\nRequestLoadingTip label=\"正在提交\"\n", screen);
        }

        // VIP from the main screen, its pay button to the pay screen, and a month card (7) bought there: the server is asked first.
        [Fact]
        public void VipPayButtonOpensThePayScreenWhereTheMonthCardBuyAsksTheServer()
        {
            string screen = World(new[] { "page payconfig {\"id\":2,\"adContent\":\"充值送好礼\",\"body\":\"12:120:0:icon1:gold120:12,30:0:1:card:mc7:0:0:2_7\"}" },
                "click " + MainUI + "playerInfoDisplay/vipGroup", "frames 5",
                "click " + Camera + "VipModulePrefab(Clone)/payBtn", "frames 10",
                "click " + Camera + "PayModulePrefab(Clone)/payItemCellGroup/MonthCardCell(Clone)/buyButton");

            Assert.DoesNotContain("VipModulePrefab", screen);
            Assert.Contains("\n" + Camera + "PayModulePrefab(Clone)/adContentlbl label=\"充值送好礼\"\n", screen);
            Assert.Contains("\nRequestLoadingTip label=\"请求购买月卡\"\n", screen);
        }

        // The first-pay activity's pay button stands in for the VIP button; once its reward is taken, the VIP button is back.
        [Fact]
        public void VipButtonIsBackOnceTheFirstPayRewardIsTaken()
        {
            string screen = World(new[]
            {
                "page activitylabels {\"list\":[{\"id\":4,\"activityTypeId\":1,\"lable\":\"首充\",\"prefabPath\":\"SinglePayPrefab\"}]}",
                "reply /activity/enter ActivityListDto activities.0.id=15 activities.0.logicId=1 activities.0.remarks=30 activities.0.rewardItemDto.0.itemId=10002 activities.0.rewardItemDto.0.itemCount=4 activities.0.rewardItemDto.0.receiveState=1",
            }, "click " + MainUI + "payBtn", "frames 10", "reply /activity/reward ActivityListDto",
                "click " + Camera + "FirstPayModulePrefab(Clone)/cellGroup/FirstPayCellPrefab(Clone)#0/buttonGO", "frames 10");

            Assert.Contains("\n" + MainUI + "vipBtn\n", screen);
        }

        // A limited mall item (202 传送符, 5 a person, 2 bought): one bought, then the 2 left (the window's max): the
        // item is at its limit and its cell hides.
        [Fact]
        public void MallLimitedItemHidesOnceItsLimitIsBought()
        {
            string items = Camera + "SingleMallNavigatorPanel(Clone)/contentView/MallNavigatorContentPane(Clone)/mallItemsContainer";
            string buy = Camera + "BuyAndSellPrefab(Clone)/";
            string screen = World(new[] { "reply /shop/mall DataList items.0=PlayerBuyMallItemDto items.0.mallItemId=202 items.0.mallItemCount=2 items.0.serverResidue=-1", "reply /shop/buyMallItem SuccessResponse" },
                "click " + MainUI + "mallBtnObj", "frames 10",
                "click " + items + "/MallItem(Clone)/buyButton", "frames 5", "click " + buy + "okBtn", "frames 10",
                "click " + items + "/MallItem(Clone)/buyButton", "frames 5", "click " + buy + "maxBtn", "click " + buy + "okBtn", "frames 10");

            Assert.Contains("\n" + items + "\n", screen);
            Assert.DoesNotContain("传送符", screen);
        }

        // The login's tip models are asked one after another; the server's free draw lights the pet-draw mark.
        [Fact]
        public void FreeDrawAtLoginShowsThePetDrawTipMark()
        {
            string screen = World(new[] { "reply /petDraw/enter PlayerPetDrawDto normalRemainFreeTimes=1" }, "frames 5");

            Assert.Contains("\n" + MainUI + "lymTipMark\n", screen);
        }

        // A guild created at the steward 100201 (1002): the bar's close button hides its buttons (a tap on the pet button
        // then opens nothing) and shows its open button, whose tap opens the bar again with the guild button, and that
        // opens the guild.
        [Fact]
        public void BarClosedAndOpenedAfterGuildCreationShowsTheGuildButton()
        {
            string bar = MainUI + "BottomLeftAnchor/MainBtn/";
            string create = Camera + "GuildCreateModulePrefab(Clone)/";
            string screen = StartSession.World("grade=35 sceneId=1002 wealth.silver=12500", new[] {
                    "reply /scene/enter SceneDto id=1002 playerDtos.0.id=p1 playerDtos.0.nickname=Hero playerDtos.0.sceneId=1002 playerDtos.0.x=10 playerDtos.0.y=10",
                    "reply /guild/createNewGuild GuildDto guildId=g9 guildName=Phoenix bossId=p1 players.0.playerId=p1 players.0.position=4" },
                "tap AppManager/WorldLayer/npc_100201", "frames 150", "click " + Camera + "NpcDialogue(Clone)/functionCellAnchor/FunctionCell(Clone)#0",
                "frames 20", "type " + create + "nameInput Phoenix", "click " + create + "createBtn", "frames 5",
                "click " + bar + "closeBtn", "frames 3", "click " + bar + "OpenGroup/BtnGroup/3/3_Pet", "frames 10", "click " + bar + "Button", "frames 3", "click " + bar + "OpenGroup/BtnGroup/guildBtn", "frames 10");

            Assert.Contains("\n" + Camera + "NewMainModulePrefab(Clone)/TabViewContainer/ContentLocator/GuildInfoPanel(Clone)\n", screen);
        }

        // 妖灵图鉴 1011422 accepted with the bar closed: its guide points at the bar's open button (BottomLeftAnchor/MainBtn/Button),
        // whose tap opens the bar, hides that button and moves the tip to the handbook button (OpenGroup/BtnGroup/2/Illustrations).
        [Fact]
        public void HandbookGuideOnAClosedBarLeadsThroughItsOpenButtonToTheHandbookButton()
        {
            string bar = MainUI + "BottomLeftAnchor/MainBtn/";
            string screen = StartSession.World("grade=24", new[] { "reply /mission/enter PlayerMissionList acceptables.0.missionId=1011422 acceptables.0.status=0" },
                "click " + bar + "closeBtn", "frames 3", "tap AppManager/WorldLayer/npc_100101", "frames 20",
                "reply /mission/accept PlayerMissionDto missionId=1011422 status=1",
                "click " + Camera + "NpcDialogue(Clone)/missionCellAnchor/MissionCell(Clone)/Button", "frames 5",
                "send PlayerMissionDto missionId=1011422 status=1", "frames 30", "click " + bar + "Button", "frames 5");

            Assert.DoesNotContain("\n" + bar + "Button\n", screen);
            Assert.Contains("\n" + bar + "OpenGroup/BtnGroup/2/Illustrations\n", screen);
            Assert.Contains("/tipLabel label=\"查看妖灵图鉴\"\n", screen);
        }
    }
}
