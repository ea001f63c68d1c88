using Xunit;

namespace Tests.Start
{
    // Views whose wiring stopped a job: the escort container of the main screen, the head dialog, the forge's embed
    // slots, the skill-understand and pet mix windows, the bug report's types and the help buttons. Each a session
    // from start-up; where the job leaves only a log line, the session shows the screen first and quits before
    // StartSession's own show, so the screen holds the log that follows it.
    public class ViewWiringTests
    {
        const string Camera = "AppManager/UILayer/Camera/";
        const string MainUI = Camera + "MainUIObject/";
        const string Content = Camera + "NewMainModulePrefab(Clone)/TabViewContainer/ContentLocator/";

        // Scene 1002, where the innkeeper 驿站掌柜 (npc 100202) takes the escort in.
        static string Escort(params string[] lines)
        {
            return StartSession.World("sceneId=1002", new[] { "reply /scene/enter SceneDto id=1002 playerDtos.0.id=p1 playerDtos.0.nickname=Hero playerDtos.0.sceneId=1002 playerDtos.0.x=10 playerDtos.0.y=10",
                "reply /escort/getEscortDto EscortDto toolIds=1 lastEscortTimes=1" }, lines);
        }

        // The escort buff (1001, 15 min) is stored, so the innkeeper offers 交付问途; handing in asks the escort's
        // state again and shows the container with its time; the removal notice removes it.
        [Fact]
        public void TheEscortBuffShowsItsContainerUntilTheRemovalNotice()
        {
            string[] handIn = { "send PlayerBuffNotify buffId=1001 opType=1 effect=1200 remainTime=900", "frames 5",
                "tap AppManager/WorldLayer/npc_100202", "frames 150", "click " + Camera + "NpcDialogue(Clone)/functionCellAnchor/FunctionCell(Clone)", "frames 5" };
            string handedIn = Escort(handIn);
            string removed = Escort(handIn[0], handIn[1], handIn[2], handIn[3], handIn[4], handIn[5],
                "send PlayerBuffNotify buffId=1001 opType=2 effect=1200 remainTime=400", "frames 5");

            Assert.DoesNotContain("NpcDialogue", handedIn);
            Assert.Contains("\n" + MainUI + "TopRightAnchor/GuideTable/escortContainer/remainTimeLbl label=\"00:14:", handedIn);
            Assert.Contains("\n" + MainUI + "TopRightAnchor/GuideTable/_treasureController\n", removed);
            Assert.DoesNotContain("escortContainer", removed);
        }

        // The head dialog from the player screen: the page controller is the dialog's own, so the first race is
        // checked and the default face shown; the race tabs are one group, so back from the second race the first
        // is checked alone.
        [Fact]
        public void TheHeadDialogOpensOnTheFirstRaceWithTheDefaultFace()
        {
            string head = Camera + "ChangeHeadSpriteContainer(Clone)/";
            string screen = StartSession.World("", new string[0], "click " + MainUI + "TopLeftAnchor/PlayerInfoPane/PlayerInfoGroup/HeadSprite", "frames 10",
                "click " + Camera + "SingleDailyMissionPanel(Clone)/contentPlanel/PlayerInfoContentPane(Clone)/InfoPanel/changeHeadBtn", "frames 5",
                "click " + head + "_raceCheckboxList1", "frames 5", "click " + head + "_raceCheckboxList0", "frames 5");

            Assert.Contains("\n" + head + "_raceCheckboxList0 checkbox=True\n", screen);
            Assert.Contains("\n" + head + "_raceCheckboxList1 checkbox=False\n", screen);
            Assert.Contains("\n" + head + "_faceSprite sprite=head_girl\n", screen);
            Assert.DoesNotContain("_changeHeadSprite", screen);
        }

        // The forge's embed tab with a sword holding a gem at slot 1: a tap on the slot selects it, and the slot
        // has the receiver of its selection effect.
        [Fact]
        public void AnEmbedSlotsSelectionReachesItsEffect()
        {
            string slot = Content + "EmbedContainer(Clone)/_rightSlotGroupObj/EmbedSlot1";
            string picker = Camera + "IntensifyItemSelectContainer(Clone)/TabContentPanel/IntensifyContainer(Clone)/";
            string screen = StartSession.World("lineupDto.first.0.petDto.id=q1 lineupDto.first.0.petDto.petId=1002 lineupDto.first.0.position=1", new[]
            {
                "reply /backpack/getBackpack BackpackDto capability=8 maxCapability=20 dtos.0.uniqueId=w1 dtos.0.itemId=101302 dtos.0.count=1 dtos.0.extra=EquipmentDto dtos.0.extra.uniqueId=w1 dtos.0.extra.equipmentId=101302 dtos.0.extra.equipmentExtraDto.holeCount=2 dtos.0.extra.equipmentExtraDto.embedGemList.0.gemId=10002 dtos.0.extra.equipmentExtraDto.embedGemList.0.position=0",
            }, "click " + MainUI + "BottomLeftAnchor/MainBtn/OpenGroup/BtnGroup/2/2_Intensify", "frames 10",
                "click " + Camera + "NewMainModulePrefab(Clone)/TabViewContainer/TabBar(Clone)/4TabButton_Fun_Intensify_Pet_Xiangqian", "frames 5",
                "click " + Content + "EmbedContainer(Clone)/_equipmentItemPos/ItemCell", "frames 5",
                "click " + picker + "EquipPanel/CheckboxGroup/DraggablePanel/Table/0000101302", "frames 5",
                "click " + picker + "EquipInfoPanel/EquipInfoParent/CommitButton", "frames 5",
                "show", "click " + slot, "frames 2", "quit");

            Assert.Contains("\n" + slot + "/iconSprite sprite=10002\n", screen);
            Assert.DoesNotContain("no active object", screen);
            Assert.DoesNotContain("has no receiver", screen);
        }

        // The understand window is left by its close button; the mix window puts the chosen pet into its positive
        // slot and keeps it when the chooser is opened again and closed without a pick; the bug report's type cells
        // show the types that are sent.
        [Fact]
        public void TheUnderstandMixAndBugReportWindowsAreWired()
        {
            string pets = StartSession.World("lineupDto.first.0.petDto.id=q1 lineupDto.first.0.petDto.petId=1002 lineupDto.first.0.position=1", new[]
            {
                "reply /pet/getPetCage PetCageDto capability=12 maxCapability=40 pets.0.id=q1 pets.0.petId=1002 pets.0.name=青狐 pets.0.grade=12 pets.0.petSkillDto.trickId=1 pets.0.petSkillDto.skillSeriesDtos.0.skillSeriesId=1",
            }, "click " + MainUI + "BottomLeftAnchor/MainBtn/OpenGroup/BtnGroup/3/3_Pet", "frames 10",
                "click " + Camera + "NewMainModulePrefab(Clone)/TabViewContainer/TabBar(Clone)/4TabButton_Tab_Pet_Skill", "frames 5",
                "click " + Content + "PetSkillInfo(Clone)/understandBtn", "frames 5",
                "click " + Camera + "UnderstandPrefab(Clone)/closeBtn", "frames 5",
                "click " + Camera + "NewMainModulePrefab(Clone)/TabViewContainer/CloseBtn", "frames 10",
                "click " + MainUI + "BottomLeftAnchor/MainBtn/DongfuBtn", "frames 10",
                "click " + Camera + "NewDongfuContainer/lldtSprite", "frames 10",
                "click " + Camera + "PetMixPrefab(Clone)/PanelContainer/PetMixContentPane/bgGroup/PositiveSpriteBg", "frames 10",
                "click " + Camera + "PetChosePanel(Clone)/Panel/UIGrid/PetTextureCellPrefab(Clone)#0", "frames 10",
                "click " + Camera + "PetMixPrefab(Clone)/PanelContainer/PetMixContentPane/bgGroup/PositiveSpriteBg", "frames 10",
                "click " + Camera + "PetChosePanel(Clone)/closeBtn", "frames 10");
            string report = StartSession.World("", new string[0], "click " + MainUI + "OptionsBtn", "frames 10",
                "click " + Camera + "SingleDailyMissionPanel(Clone)/TabPanel/TabBar/4TabButton_Tab_Sys_Account", "frames 5",
                "click " + Camera + "SingleDailyMissionPanel(Clone)/contentPlanel/SystemAccountContentPanePrefab(Clone)/btnGrid/reportBtn", "frames 5");

            Assert.DoesNotContain("UnderstandPrefab", pets);
            Assert.Contains("\n" + Camera + "PetMixPrefab(Clone)/PanelContainer/PetMixContentPane/bgGroup/PositiveSpriteBg/PetMixResultCell(Clone)/nameLabel label=\"青狐\"\n", pets);
            Assert.Contains("\n" + Camera + "BugReportWindow(Clone)/cellList0/typeLabel label=\"游戏BUG\"\n", report);
            Assert.Contains("\n" + Camera + "BugReportWindow(Clone)/cellList3/typeLabel label=\"其他问题\"\n", report);
        }

        // The mission window's 已接 tab with mission 1 (初到桃源, talk to the village head) under way: its track button
        // closes the window and walks the hero to the village head, whose dialogue opens on arrival.
        [Fact]
        public void TrackingAnAcceptedMissionWalksTheHeroToItsNpc()
        {
            string screen = StartSession.World("", new[] { "reply /mission/enter PlayerMissionList acceptedmissions.0.missionId=1 acceptedmissions.0.status=1 acceptedmissions.0.completions=SubmitConditions" },
                "click " + MainUI + "renwu", "frames 10", "click " + Camera + "SingleDailyMissionPanel(Clone)/TabPanel/TabBar/2TabButton_Tab_Daily_AcceptedTask", "frames 10",
                "click " + Camera + "SingleDailyMissionPanel(Clone)/contentPlanel/PlayerMissionWorkInfo(Clone)/taskPanel/PlayerAcceptedItem(Clone)/trackBtn", "frames 300");

            Assert.DoesNotContain("SingleDailyMissionPanel", screen);
            Assert.Contains("\n" + Camera + "NpcDialogue(Clone)/npcNameLabel label=\"村长\"\n", screen);
        }

        // The daily panel with 问途 done (2/2) and 召唤妖灵 at 1/3: the claim of 问途 asks the server for its reward;
        // the go-to of 召唤妖灵 closes the panel and opens the pet draw.
        [Fact]
        public void TheDailyItemsClaimAndGoToAreWired()
        {
            string table = Camera + "SingleDailyMissionPanel(Clone)/contentPlanel/DailyMissionContainer(Clone)/missionTable/";
            string[] daily = { "reply /active/info PlayerActiveDto activeEvents.0.activeEventId=3 activeEvents.0.count=2 activeEvents.0.finish=true activeEvents.1.activeEventId=4 activeEvents.1.count=1",
                "reply /petDraw/enter PlayerPetDrawDto normalRemainFreeTimes=1" };
            string claimed = StartSession.World("", daily, "click " + MainUI + "renwu", "frames 10", "show",
                "click " + table + "0finished0000000003/GetRewardBtn", "frames 5", "quit");
            string goneTo = StartSession.World("", daily, "click " + MainUI + "renwu", "frames 10",
                "click " + table + "1started0000000004/trackBtn", "frames 10");

            Assert.Contains("\nrequest /active/receive\n", claimed);
            Assert.Contains("\n" + Camera + "PetDrawEx2Prefab(Clone)/lv1Countlbl label=\"[549686]剩余免费次数:[-]1\"\n", goneTo);
            Assert.DoesNotContain("SingleDailyMissionPanel", goneTo);
        }

        // The pet screen's property, equipment and trick tabs: each help button opens the help window with its row's
        // title (the windows stay open, one over the other).
        [Fact]
        public void ThePetTabsHelpButtonsOpenTheirHelp()
        {
            string tabs = Camera + "NewMainModulePrefab(Clone)/TabViewContainer/TabBar(Clone)/";
            string screen = StartSession.World("lineupDto.first.0.petDto.id=q1 lineupDto.first.0.petDto.petId=1002 lineupDto.first.0.position=1", new[]
            {
                "reply /pet/getPetCage PetCageDto capability=12 maxCapability=40 pets.0.id=q1 pets.0.petId=1002 pets.0.raceId=2 pets.0.name=青狐 pets.0.grade=12 pets.0.petSkillDto.trickId=1",
            }, "click " + MainUI + "BottomLeftAnchor/MainBtn/OpenGroup/BtnGroup/3/3_Pet", "frames 10",
                "click " + tabs + "2TabButton_Tab_Pet_Attribute", "frames 5", "click " + Content + "PetPropertyNavigatorContentPane(Clone)/helpBtn", "frames 5",
                "click " + tabs + "3TabButton_Tab_Pet_Equipment", "frames 5", "click " + Content + "PetEquipmentInfoContent(Clone)/helpBtn", "frames 5",
                "click " + tabs + "5TabButton_Tab_Pet_Trick", "frames 5", "click " + Content + "PetTrickContent(Clone)/helpBtn", "frames 5");

            string title = "\n" + Camera + "ConfirmWindowScrollView(Clone)/titleLabel label=";
            Assert.Contains(title + "\"妖灵属性\"\n", screen);
            Assert.Contains(title + "\"妖灵装备\"\n", screen);
            Assert.Contains(title + "\"妖灵特技\"\n", screen);
        }

        // A backpack of 33 stacks in 40 slots has two pages of 32: the right arrow shows the 33rd stack on page 2,
        // and the left arrow goes back to page 1.
        [Fact]
        public void TheBackpackArrowsTurnToTheNextPageAndBack()
        {
            string pack = "reply /backpack/getBackpack BackpackDto capability=40 maxCapability=40";
            for (int i = 0; i < 33; i++)
                pack += " dtos." + i + ".uniqueId=u" + i + " dtos." + i + ".index=" + i + " dtos." + i + ".itemId=10001 dtos." + i + ".count=" + (i + 1);
            string pane = Content + "PacketNavigatorContentPane(Clone)/";
            string[] next = { "click " + MainUI + "BottomLeftAnchor/MainBtn/OpenGroup/BtnGroup/3/3_Pet", "frames 10",
                "click " + Camera + "NewMainModulePrefab(Clone)/TabViewContainer/TabBarGroup/TabBar/Packet(Clone)", "frames 10",
                "click " + pane + "btnRight", "frames 5" };
            string second = StartSession.World("", new[] { pack }, next);
            string first = StartSession.World("", new[] { pack }, next[0], next[1], next[2], next[3], next[4], next[5], "click " + pane + "btnLeft", "frames 5");

            Assert.Contains("\n" + pane + "pagelbl label=\"2/2\"\n", second);
            Assert.Contains("\n" + pane + "paneContainer/ItemCell_10001/numlbl label=\"33\"\n", second);
            Assert.Contains("\n" + pane + "pagelbl label=\"1/2\"\n", first);
            Assert.Contains("\n" + pane + "paneContainer/ItemCell_10001/numlbl label=\"32\"\n", first);
        }

        // Closing: the cave's close brings back the main screen (the lobby opened from it stays), the cross ranking,
        // the pet formula and the chat item info close; an activity reward cell's icon shows its tips, which close on
        // a tap (cell 52), while cell 51's stay shown.
        [Fact]
        public void TheCaveFormulaItemInfoAndRankingCloseAndRewardTipsShowAndHide()
        {
            string cells = Camera + "OperationsPrefab(Clone)/contentLocator/SinglePayPrefab(Clone)/itemGroup/";
            string screen = StartSession.World("", new[]
            {
                "reply /pet/getPetCage PetCageDto capability=12 maxCapability=40 pets.0.id=q1 pets.0.petId=1002 pets.0.name=青狐 pets.0.grade=12 pets.0.parentPetId=1001,1003 pets.0.petSkillDto.trickId=1",
                "reply /cross/enter CrossLobby score=1320 localRank=12 joinCount=7 stairId=2",
                "reply /cross/scoreRank CrossPlayerScoreRankList rankList.0.rank=1 rankList.0.playerDto.id=p9 rankList.0.playerDto.nickname=Moqi rankList.0.score=1500",
                "reply /activity/enter ActivityListDto activities.0.id=51 activities.0.logicId=5 activities.0.rewardItemDto.0.itemId=10001 activities.0.rewardItemDto.0.itemCount=2 activities.1.id=52 activities.1.logicId=5 activities.1.rewardItemDto.0.itemId=10002 activities.1.rewardItemDto.0.itemCount=1",
            }, "click " + MainUI + "BottomLeftAnchor/MainBtn/DongfuBtn", "frames 10", "click " + Camera + "NewDongfuContainer/Pxw_button", "frames 20",
                "click " + Camera + "InterServicePvPPrefab(Clone)/rankingBtn", "frames 10",
                "click " + Camera + "InterServicePvPPrefab(Clone)/crossPvpRankingController/closeBtn", "frames 5",
                "click " + Camera + "NewDongfuContainer/closeBtn", "frames 10", "click " + MainUI + "BottomLeftAnchor/MainBtn/OpenGroup/BtnGroup/3/3_Pet", "frames 10",
                "click " + Content + "PetCageNavigatorContentPane(Clone)/paneContainer/PetTextureCellForFollow(Clone)#0/PetTextureCellPrefab(Clone)", "frames 5",
                "click " + Content + "PetCageNavigatorContentPane(Clone)/formulaButton", "frames 5",
                "click " + Camera + "FormulaContainer(Clone)/closeBtn", "frames 5", "click " + Camera + "NewMainModulePrefab(Clone)/TabViewContainer/CloseBtn", "frames 10",
                "send ChannelShowProp propId=10001 ct.channelType=1 ct.sayerId=g5 ct.sayerName=Gus", "frames 3",
                "click " + MainUI + "BottomRightAnchor/latestMessageBoard/messageLabels0", "frames 5",
                "click " + Camera + "ShowPropInfoPrefab(Clone)/closeBtn", "frames 5",
                "page activitylabels {\"list\":[{\"id\":1,\"activityTypeId\":5,\"lable\":\"单笔充值\",\"prefabPath\":\"SinglePayPrefab\"}]}",
                "click " + MainUI + "activityBtn", "frames 10",
                "click " + cells + "51/itemSprite", "click " + cells + "52/itemSprite", "click " + cells + "52/rewardTipsGroup", "frames 2");

            Assert.Contains("\n" + MainUI + "BottomLeftAnchor/MainBtn/DongfuBtn\n", screen);
            Assert.DoesNotContain("NewDongfuContainer", screen);
            Assert.Contains("\n" + Camera + "InterServicePvPPrefab(Clone)/rankingBtn\n", screen);
            Assert.DoesNotContain("crossPvpRankingController", screen);
            Assert.DoesNotContain("FormulaContainer", screen);
            Assert.DoesNotContain("ShowPropInfoPrefab", screen);
            Assert.Contains("\n" + cells + "51/rewardTipsGroup/rewardTipslbl label=\"回春丹", screen);
            Assert.DoesNotContain("52/rewardTipsGroup", screen);
        }

        // A tap on the escort status walks the hero to the escort's NPC, who talks; the single-pay activity's
        // button opens the pay window; ticking 99 in the present window sends 99 roses; a tap on the copy window's
        // background hides the item tip that a drop item showed.
        [Fact]
        public void TheEscortStatusPayButtonPresentBoxesAndCopyBackgroundAreWired()
        {
            string escort = Escort("send PlayerBuffNotify buffId=1001 opType=1 effect=1200 remainTime=900", "frames 5",
                "click " + MainUI + "TopRightAnchor/GuideTable/escortContainer", "frames 150");
            string pay = StartSession.World("", new[]
            {
                "reply /activity/enter ActivityListDto activities.0.id=71 activities.0.logicId=5 activities.0.subject=充值满30元",
                "page activitylabels {\"list\":[{\"id\":1,\"activityTypeId\":5,\"lable\":\"单笔充值\",\"prefabPath\":\"SinglePayPrefab\"}]}",
                "page payconfig {\"id\":3,\"adContent\":\"超值礼包\",\"body\":\"6:60:0:icon1:gold60:6\"}",
            }, "click " + MainUI + "activityBtn", "frames 10", "click " + Camera + "OperationsPrefab(Clone)/contentLocator/SinglePayPrefab(Clone)/payBtn", "frames 10");
            string present = StartSession.World("", new[] { "reply /friend/enter PlayerFriendDto friendRelations.0.player.id=p5 friendRelations.0.player.nickname=Eli friendRelations.0.shortLineupDto.first=",
                "reply /friend/donate GeneralResponse" }, "click " + MainUI + "SocialBtn", "frames 5",
                "click " + Camera + "SingleDailyMissionPanel(Clone)/contentPlanel/FriendContentPanePrefab(Clone)/friendPane/FriendCellPrefab(Clone)", "frames 3",
                "click " + Camera + "FriendInfoWinPrefab(Clone)/donateButton", "frames 5", "click " + Camera + "PresentModulePrefab(Clone)/checkboxList1",
                "click " + Camera + "PresentModulePrefab(Clone)/goldCheckbox", "click " + Camera + "PresentModulePrefab(Clone)/donateBtn", "frames 5");
            string copy = StartSession.World("", new[] { "reply /copy/openCopy PlayerCopyDto copyId=1 lastTimes=2" }, "tap AppManager/WorldLayer/npc_100104", "frames 100",
                "click " + Camera + "PlayerCopyContent(Clone)/DropOutPanel/ShowItemPrefab(Clone)#1", "frames 2", "click " + Camera + "PlayerCopyContent(Clone)/bgBoxCollider", "frames 2");

            Assert.Contains("\n" + Camera + "NpcDialogue(Clone)/npcNameLabel label=\"驿站掌柜\"\n", escort);
            Assert.Contains("\n" + Camera + "PayModulePrefab(Clone)/adContentlbl label=\"超值礼包\"\n", pay);
            Assert.DoesNotContain("OperationsPrefab", pay);
            Assert.Contains("送给Eli99朵玫瑰", present);
            Assert.Contains("\n" + Camera + "PlayerCopyContent(Clone)/DropOutPanel/ShowItemPrefab(Clone)/itemIcon sprite=10002\n", copy);
            Assert.DoesNotContain("showItemTipController", copy);
        }

        // With a first-pay activity on, the pay button opens the first-pay window; its close button closes it with no
        // claim sent, so that a tap on the window then finds none.
        [Fact]
        public void TheFirstPayWindowClosesOnItsCloseButton()
        {
            string window = Camera + "FirstPayModulePrefab(Clone)";
            string screen = StartSession.World("", new[] { "reply /activity/enter ActivityListDto activities.0.id=11 activities.0.logicId=1" },
                "click " + MainUI + "payBtn", "frames 10", "show", "click " + window + "/closeBtn", "frames 5", "click " + window, "quit");

            Assert.Contains("\n" + window + "/closeBtn\n", screen);
            Assert.Contains("\nno active object " + window + "\n", screen);
            Assert.DoesNotContain("request /activity/reward", screen);
        }

        // The sign board's box at entry, an activity reward cell (item 10002) and the backpack's cell (回春丹, 10001)
        // show their item's icon on the sprite that the cell draws, with no separate icon child.
        [Fact]
        public void TheSignBoardActivityAndBackpackCellsShowTheItemsIcon()
        {
            string screen = StartSession.World("", new[]
            {
                "reply /checkIn/myCheckIn PlayerCheckInDto accumulateCount=1 receiveDaily=false",
                "reply /backpack/getBackpack BackpackDto capability=36 maxCapability=36 dtos.0.uniqueId=u7 dtos.0.index=0 dtos.0.itemId=10001 dtos.0.count=7",
                "reply /activity/enter ActivityListDto activities.0.id=71 activities.0.logicId=5 activities.0.rewardItemDto.0.itemId=10002 activities.0.rewardItemDto.0.itemCount=3",
                "page activitylabels {\"list\":[{\"id\":1,\"activityTypeId\":5,\"lable\":\"单笔充值\",\"prefabPath\":\"SinglePayPrefab\"}]}",
            }, "click " + MainUI + "activityBtn", "frames 10", "click " + MainUI + "BottomLeftAnchor/MainBtn/OpenGroup/BtnGroup/3/3_Pet", "frames 10",
                "click " + Camera + "NewMainModulePrefab(Clone)/TabViewContainer/TabBarGroup/TabBar/Packet(Clone)", "frames 10");

            Assert.Contains("\n" + Camera + "SignBoardPrefab(Clone)/accumulateTable/002_accumulateBoxPrefab/iconSprite sprite=10001\n", screen);
            Assert.Contains("\n" + Camera + "OperationsPrefab(Clone)/contentLocator/SinglePayPrefab(Clone)/itemGroup/71/itemSprite sprite=10002\n", screen);
            Assert.Contains("\n" + Content + "PacketNavigatorContentPane(Clone)/paneContainer/ItemCell_10001/itemIcon sprite=10001\n", screen);
            Assert.DoesNotContain("iconAtlasSprite", screen);
        }

        // The top-left function group: 传送符 (1021322) accepted at the village head points at 1_Teleport, whose tap
        // opens the map as the scene name does; in copy 1 the run button, where the hang-up guide points,
        // starts hang-up as the main screen's hang-up button does.
        [Fact]
        public void TheTopLeftTeleportOpensTheMapAndTheRunButtonStartsHangUp()
        {
            string group = MainUI + "TopLeftAnchor/TopLeftFunctionGroup/";
            string teleport = StartSession.World("grade=24", new[] { "reply /mission/enter PlayerMissionList acceptables.0.missionId=1021322 acceptables.0.status=0" },
                "tap AppManager/WorldLayer/npc_100101", "frames 20", "reply /mission/accept PlayerMissionDto missionId=1021322 status=1",
                "click " + Camera + "NpcDialogue(Clone)/missionCellAnchor/MissionCell(Clone)/Button", "frames 30", "show",
                "click " + group + "1_Teleport", "frames 5", "quit");
            string hangUp = StartSession.World("vip.vipId=2 gameOnHookDto.lastAutoGameTimes=1", new[] { "reply /copy/openCopy PlayerCopyDto copyId=1 lastTimes=2",
                "reply /copy/challenge SceneDto id=1101 personalNpcStates.0.npcId=110101 personalNpcStates.0.x=15 personalNpcStates.0.y=13 playerDtos.0.id=p1 playerDtos.0.sceneId=1101 playerDtos.0.x=8 playerDtos.0.y=12" },
                "tap AppManager/WorldLayer/npc_100104", "frames 100", "click " + Camera + "PlayerCopyContent(Clone)/ChallengeBtn", "frames 30", "click " + group + "2_runButton", "frames 10");

            Assert.Contains("\n" + Camera + "GuideAnchor/GuideTipPrefab(Clone)/tipLabelGO/tipLabel label=\"打开寻路界面\"\n", teleport);
            Assert.Contains("\nrequest /scene/areaMap\n", teleport);
            Assert.Contains("\n" + MainUI + "TopRightAutoHangUpAnchor/PlayAutoHangUp/HangUpSprite sprite=guajistop\n", hangUp);
        }

        // Achievement points that reach the first reward (10) open the offline guide Prefabs/Guide/GuideOffine, whose
        // ProxyGuideOffLineModule the listener looks up to hear its closing: it shows the achievement-points title.
        [Fact]
        public void AchievementPointsOpenTheOfflineGuideWithItsTitle()
        {
            string screen = StartSession.World("", new[] { "reply /achievement/info PlayerAchievementDto points=0" },
                "send PlayerAchievementDto points=15", "frames 10");

            Assert.Contains("\n" + Camera + "GuideOffine(Clone)/titleLabel label=\"引导：成就点数\"\n", screen);
        }

        // The map last left on its scene tab: 1_Teleport opens it there, so the 传送符 guide points at the area-map tab
        // (TabBtnGroup/2_AreaMapButton, the window's AreaMapButton).
        [Fact]
        public void TheTeleportGuideOnTheMapsSceneTabPointsAtItsAreaMapTab()
        {
            string win = Camera + "MapAndScenesWin(Clone)/";
            string screen = StartSession.World("grade=24", new[] { "reply /mission/enter PlayerMissionList acceptables.0.missionId=1021322 acceptables.0.status=0",
                "reply /scene/areaMap AreaMapDto areaMapId=1 sceneId=1001 scenes.0.sceneId=1001 scenes.0.explored=true" },
                "click " + MainUI + "ScenesName", "frames 10", "click " + win + "CurrSceneButton", "frames 10", "click " + win + "closeBtn", "frames 10",
                "tap AppManager/WorldLayer/npc_100101", "frames 20", "reply /mission/accept PlayerMissionDto missionId=1021322 status=1",
                "click " + Camera + "NpcDialogue(Clone)/missionCellAnchor/MissionCell(Clone)/Button", "frames 30",
                "click " + MainUI + "TopLeftAnchor/TopLeftFunctionGroup/1_Teleport", "frames 60");

            Assert.Contains("\n" + Camera + "GuideAnchor/GuideTipPrefab(Clone)/tipLabelGO/tipLabel label=\"打开区域地图\"\n", screen);
            Assert.Contains("\n" + win + "TabBtnGroup/2_AreaMapButton/Background sprite=ANNIU3\n", screen);
        }
    }
}
