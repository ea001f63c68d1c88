/*
 * Drives the game through login into the world and checks what the screen shows for the player's
 * wealth, VIP state, pets, backpack, role name, fashion and missions. Most tests go through Login
 * or World, which add a pet cage and a backpack to the server's entry replies and set the player's
 * type. The cage holds pet a1, and that pet is also placed in the lineup. Each test gets back the
 * text that the last show printed, and looks for exact object paths with their labels or sprites.
 */
using Xunit;

namespace Tests.Start
{
    // The player-state, pet, item and role-name jobs of the start; each a session from start-up
    // through login into the world, with the player's cage and backpack as the server sends them at login.
    public class PlayerTests
    {
        const string MainUI = "AppManager/UILayer/Camera/MainUIObject/";
        const string Content = "AppManager/UILayer/Camera/NewMainModulePrefab(Clone)/TabViewContainer/ContentLocator/";

        /// <summary>
        /// Puts type and a lineup holding a1 into the player fields, where they win over the base
        /// login's type=1, and queues the cage and backpack replies ahead of the world entry.
        /// </summary>
        static string Login(string type, params string[] lines)
        {
            return StartSession.World("type=" + type + " lineupDto.first.0.petDto.id=a1", new[]
            {
                "reply /pet/getPetCage PetCageDto capability=20 maxCapability=50 pets.0.id=a1 pets.0.petId=1001 pets.0.name=阿福 pets.0.grade=5 pets.0.petSkillDto.trickId=1",
                "reply /backpack/getBackpack BackpackDto capability=40 maxCapability=100 dtos.0.uniqueId=i1 dtos.0.itemId=10001 dtos.0.count=3",
            }, lines);
        }

        /// <summary>
        /// With type 1 the session goes on into the world; Login("0") instead stops at the role
        /// screen.
        /// </summary>
        static string World(params string[] lines)
        {
            return Login("1", lines);
        }

        [Fact]
        public void WealthNoticeTipsTheGainsAndShowsTheNewStamina()
        {
            // The gains are the differences from the login wealth: gold 160 - 100 = 60 and silver
            // 2500 - 2000 = 500.
            string screen = World("send WealthNotify gold=160 silver=2500 point=30 traceTypeId=502", "frames 5");

            Assert.Contains("/tipslbl label=\"[ffc554]获得元宝:60[-]\"\n", screen);
            Assert.Contains("/tipslbl label=\"[ffc554]获得铜贝:500[-]\"\n", screen);
            // The notice's point=30 is shown as the stamina's current value.
            Assert.Contains("\n" + MainUI + "playerInfoDisplay/PointLabel label=\"30/100\"\n", screen);
        }

        // A player whose login holds no VIP record: the main screen still starts, with the pact at 0 of its base cap
        // (config 1367) and the VIP mark off.
        [Fact]
        public void PlayerWithoutVipRecordSeesThePactAndTheVipMarkOff()
        {
            // Spells out the login instead of calling StartSession.World, because World adds
            // vip.playerId=p1 and this player must have no VIP record.
            string screen = StartSession.Run("frames 60", "type LoginManager/serverStartPanel/GmAccountInput/nameInput hero", "frames 5",
                "reply /player/login XYPlayerDto id=p1 nickname=Hero grade=3 exp=150 type=1 sceneId=1001 wealth.gold=100 wealth.silver=2000",
                "reply /monthCard/enter PlayerMonthCardDto", "reply /active/info PlayerActiveDto", "reply /talent/enter PlayerTalentDto",
                "reply /gradeReward/myGradeRewardDto PlayerGradeRewardDto grade=3", "reply /goldWelfare/welfare PlayerGoldWelfareDto",
                "reply /scene/enter SceneDto id=1001 playerDtos.0.id=p1 playerDtos.0.nickname=Hero playerDtos.0.sceneId=1001",
                "click LoginManager/serverPanel/serverListController/startBtn", "frames 150");

            Assert.Contains("\n" + MainUI + "playerInfoDisplay/PactLabel label=\"0/100\"\n", screen);
            Assert.Contains("\n" + MainUI + "playerInfoDisplay/VipSprite sprite=vip_off\n", screen);
        }

        [Fact]
        public void PetButtonOpensTheCageWithThePetsOfTheServer()
        {
            string screen = World("click " + MainUI + "BottomLeftAnchor/MainBtn/OpenGroup/BtnGroup/3/3_Pet", "frames 10");

            // Shared prefix of the cage pane's paths for the assertions below.
            string cage = Content + "PetCageNavigatorContentPane(Clone)/";
            // Only a1 is in the cage, so the count is 1, measured against capability=20 and not
            // maxCapability=50.
            Assert.Contains("\n" + cage + "capacityLabel label=\"容量:1/20\"\n", screen);
            // Name 阿福 and Lv5 come from pets.0.name and pets.0.grade of the cage reply.
            Assert.Contains("/PetTextureCellPrefab(Clone)/petName label=\"[aba8a2]阿福[-][FFFFFF]Lv5[-]\"\n", screen);
            // a1 is the pet that Login puts in lineupDto.first; its cell carries the StartingA
            // sprite.
            Assert.Contains("/PetTextureCellPrefab(Clone)/battleLineSprite sprite=StartingA\n", screen);
        }

        [Fact]
        public void PetAddNoticePutsThePetInTheCage()
        {
            // The notice arrives before the cage is opened, so the cage must be built from the
            // updated pet list.
            string screen = World("send PetAddNotify pets.0.id=a2 pets.0.petId=1002 pets.0.name=小黑 pets.0.grade=3", "frames 5",
                "click " + MainUI + "BottomLeftAnchor/MainBtn/OpenGroup/BtnGroup/3/3_Pet", "frames 10");

            // a2 joins a1, giving 2/20; the capacity stays that of the cage reply.
            Assert.Contains("\n" + Content + "PetCageNavigatorContentPane(Clone)/capacityLabel label=\"容量:2/20\"\n", screen);
            Assert.Contains("/PetTextureCellPrefab(Clone)/petName label=\"[aba8a2]小黑[-][FFFFFF]Lv3[-]\"\n", screen);
        }

        [Fact]
        public void PacketTabShowsTheBackpackOfTheServer()
        {
            // The Packet tab belongs to the tab view that the pet button opens, so the cage is
            // opened first.
            string screen = World("click " + MainUI + "BottomLeftAnchor/MainBtn/OpenGroup/BtnGroup/3/3_Pet", "frames 10",
                "click AppManager/UILayer/Camera/NewMainModulePrefab(Clone)/TabViewContainer/TabBarGroup/TabBar/Packet(Clone)", "frames 10");

            string packet = Content + "PacketNavigatorContentPane(Clone)/";
            // One backpack entry against capability=40, not maxCapability=100.
            Assert.Contains("\n" + packet + "capabilityLabel label=\"1/40\"\n", screen);
            // The cell is named after itemId 10001, and its count label shows count=3.
            Assert.Contains("\n" + packet + "paneContainer/ItemCell_10001/numlbl label=\"3\"\n", screen);
        }

        [Fact]
        public void RoleScreenRefusesANameWithSymbols()
        {
            // Type 0 leads to the role panel; 300 frames give it time to appear before the name is
            // typed.
            string screen = Login("0", "frames 300",
                "type AppManager/SetRolePanel(Clone)/nameInput 英雄!", "click AppManager/SetRolePanel(Clone)/createButton", "frames 5");

            // The name label keeps 少年 and does not take the refused name 英雄!.
            Assert.Contains("\nAppManager/SetRolePanel(Clone)/heroNameLabel label=\"少年\"\n", screen);
            // The "!" in the typed name brings this error.
            Assert.Contains("\nAppManager/SetRolePanel(Clone)/errorLabel label=\"请输入简体中文,字母,数字\"\n", screen);
        }

        // Item 31001 (裙甲, a 时装 for 女, gender 0) in the backpack: the fashion chooser of the player page lists it with its
        // tip, and 穿戴 uses it.
        [Fact]
        public void FashionChooserListsTheSkirtArmourAndWearsIt()
        {
            string chooser = "AppManager/UILayer/Camera/ChangeEquipContainer(Clone)/";
            // The backpack reply holds only item 31001, so it is the one entry the chooser can
            // list.
            string screen = StartSession.World("gender=0", new[] { "reply /backpack/getBackpack BackpackDto capability=24 maxCapability=40 dtos.0.uniqueId=u9 dtos.0.itemId=31001 dtos.0.count=1" },
                "click " + MainUI + "TopLeftAnchor/PlayerInfoPane/PlayerInfoGroup/HeadSprite", "frames 10",
                "click AppManager/UILayer/Camera/SingleDailyMissionPanel(Clone)/contentPlanel/PlayerInfoContentPane(Clone)/InfoPanel/ClothsPanel/ClothItem", "frames 10",
                "show", "click " + chooser + "ChangeEQButton", "frames 10", "quit");

            // Shows the first cell of the left grid with the item's icon.
            Assert.Contains("\n" + chooser + "_leftGridObj/0000000001/itemIcon sprite=31001\n", screen);
            // Checks the tip's text up to the time line; the label's text goes on past it.
            Assert.Contains("\n" + chooser + "_rightEquipDescLabel label=\"裙甲\\n\\n[FFFFFF]类型：[-][FED36A]时装[-]\\n[FFFFFF]部位： [-][FED36A]衣服[-]" +
                "\\n[FFFFFF]限定性别：[-][FED36A]女[-]\\n[FFFFFF]剩余时间：[-][FED36A]永久[-]\\n", screen);
            // Show prints the chooser while it still lists the item; the request of the click on
            // 穿戴 is looked for in the text that follows, up to the quit.
            Assert.Contains("\n" + chooser + "_changeButtonLabel label=\"穿戴\"\n", screen);
            Assert.Contains("\nrequest /backpack/apply\n", screen);
        }

        // Mission 1011426 (更多任务) accepted at the village head: the button its guide points at (MissionGuideAnchor's
        // MissionBtn/Button) opens the mission window at its 已接 tab, the tabs in the window's TabPanel/TabBar.
        [Fact]
        public void MoreMissionsButtonOfTheMissionGuideOpensTheAcceptedMissions()
        {
            // The accept reply is queued before the mission cell is clicked, so it is already
            // waiting when the accept is sent.
            string screen = StartSession.World("", new[] { "reply /mission/enter PlayerMissionList acceptables.0.missionId=1011426 acceptables.0.status=0 acceptables.0.completions=SubmitConditions" },
                "tap AppManager/WorldLayer/npc_100101", "frames 20", "reply /mission/accept PlayerMissionDto missionId=1011426 status=1",
                "click AppManager/UILayer/Camera/NpcDialogue(Clone)/missionCellAnchor/MissionCell(Clone)/Button", "frames 30",
                "click " + MainUI + "TopRightAnchor/RightFunctionGroup/1_MissionGuideAnchor/MissionGuideAnchor/MissionBtn/Button", "frames 30");

            // Begins with a newline so each match starts at a whole path.
            string panel = "\nAppManager/UILayer/Camera/SingleDailyMissionPanel(Clone)/";
            // Shows the window on its 已接 tab.
            Assert.Contains(panel + "TabPanel/TabBar/2TabButton_Tab_Daily_AcceptedTask/UILabel label=\"已接\"\n", screen);
            // The accepted mission's entry in that tab, with its description.
            Assert.Contains(panel + "contentPlanel/PlayerMissionWorkInfo(Clone)/taskPanel/PlayerAcceptedItem(Clone)/describeLbl label=\"看看还有哪些任务\"\n", screen);
        }
    }
}
