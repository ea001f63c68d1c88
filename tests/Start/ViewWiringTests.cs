using Xunit;

namespace Tests.Start
{
    // Views whose wiring stopped a job: the escort container of the main screen, the head dialog, the forge's embed
    // slots, the skill-understand and pet mix windows and the bug report's types. Each a session from start-up; where
    // the job leaves only a log line, the session shows the screen first and quits before StartSession's own show, so
    // the screen holds the log that follows it.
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
            }, "click " + MainUI + "BottomLeftAnchor/MainBtn/intensifyBtn", "frames 10",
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
            }, "click " + MainUI + "BottomLeftAnchor/MainBtn/petBtn", "frames 10",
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
                "click " + Camera + "SingleDailyMissionPanel(Clone)/tabBar/4TabButton_Tab_Sys_Account", "frames 5",
                "click " + Camera + "SingleDailyMissionPanel(Clone)/contentPlanel/SystemAccountContentPanePrefab(Clone)/btnGrid/reportBtn", "frames 5");

            Assert.DoesNotContain("UnderstandPrefab", pets);
            Assert.Contains("\n" + Camera + "PetMixPrefab(Clone)/PanelContainer/PetMixContentPane/bgGroup/PositiveSpriteBg/PetMixResultCell(Clone)/nameLabel label=\"青狐\"\n", pets);
            Assert.Contains("\n" + Camera + "BugReportWindow(Clone)/cellList0/typeLabel label=\"游戏BUG\"\n", report);
            Assert.Contains("\n" + Camera + "BugReportWindow(Clone)/cellList3/typeLabel label=\"其他问题\"\n", report);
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
    }
}
