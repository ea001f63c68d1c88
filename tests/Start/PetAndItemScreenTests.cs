/*
 * These tests drive whole client sessions through StartSession.World and check the screen text it
 * returns. World always answers the cage and backpack requests the same way. PetTab builds on
 * World: it opens the pet screen, picks the second cage cell and then a tab. Each test is a list
 * of commands: clicks on scene paths, frame waits, queued replies and pushed notifications. The
 * asserts read the result as newline-separated lines of an object path followed by its attributes,
 * so an expected line is wrapped in "\n" to match a whole line and not part of a longer path.
 */
using System.Collections.Generic;
using Xunit;

namespace Tests.Start
{
    // The main window's function tabs, the pet tabs, the packet's use and sell, the forge's equipment picker, the pet
    // cage's dismissal and the got-a-pet window, each a session from start-up through login into the world with the
    // cage and backpack the server sends.
    public class PetAndItemScreenTests
    {
        /// <summary>
        /// Scene hierarchy paths. Content and Cage are built on Tabs, so renaming a parent object
        /// changes every path below it.
        /// </summary>
        const string MainBtn = "AppManager/UILayer/Camera/MainUIObject/BottomLeftAnchor/MainBtn/";
        const string Tabs = "AppManager/UILayer/Camera/NewMainModulePrefab(Clone)/TabViewContainer/";
        const string Content = Tabs + "ContentLocator/";
        const string Cage = Content + "PetCageNavigatorContentPane(Clone)/";

        // Two pets: 青狐 (c1) and 赤熊 (c2, in the lineup, 5 unspent skill points); the backpack's lines follow.
        static string World(string backpack, params string[] lines)
        {
            // The first argument puts c2 in the player's first lineup slot. The two replies answer
            // the cage and backpack requests. The test's own lines go in as the third argument.
            return StartSession.World("lineupDto.first.0.petDto.id=c2", new[]
            {
                "reply /pet/getPetCage PetCageDto capability=20 maxCapability=40 pets.0.id=c1 pets.0.petId=1002 pets.0.name=青狐 pets.0.grade=12 pets.0.raceId=1 pets.0.petSkillDto.trickId=1 pets.1.id=c2 pets.1.petId=1003 pets.1.name=赤熊 pets.1.grade=8 pets.1.raceId=1 pets.1.skillPoint=5 pets.1.petSkillDto.trickId=1",
                "reply /backpack/getBackpack BackpackDto capability=36 maxCapability=36 " + backpack,
            }, lines);
        }

        // The cage from the main screen's pet button, its second pet (赤熊) chosen, then the given pet tab.
        static string PetTab(string tab, params string[] lines)
        {
            // "#1" picks the second cell. The skill and equipment asserts expect it to be 赤熊
            // (pets.1, c2). The frame waits give each click time to take effect before the next
            // one.
            List<string> session = new List<string> { "click " + MainBtn + "OpenGroup/BtnGroup/3/3_Pet", "frames 10",
                "click " + Cage + "paneContainer/PetTextureCellForFollow(Clone)#1/PetTextureCellPrefab(Clone)", "frames 5",
                "click " + Tabs + "TabBar(Clone)/" + tab, "frames 5" };
            // The caller's lines are appended after the tab click, so they act on the tab that is
            // already open.
            session.AddRange(lines);
            return World("", session.ToArray());
        }

        [Fact]
        public void PropertyTabShowsThePetChosenFromItsFace()
        {
            // Clicking the face cell opens PetChosePanel. Its cell "#0" then switches the property
            // tab from the caged 赤熊 to 青狐.
            string screen = PetTab("2TabButton_Tab_Pet_Attribute",
                "click " + Content + "PetPropertyNavigatorContentPane(Clone)/petCellPos/PetTextureCellPrefab(Clone)", "frames 5",
                "click AppManager/UILayer/Camera/PetChosePanel(Clone)/Panel/UIGrid/PetTextureCellPrefab(Clone)#0", "frames 5");

            string property = Content + "PetPropertyNavigatorContentPane(Clone)/";
            // The name carries the colour markup [aba8a2]…[-]. The level 12 comes from
            // pets.0.grade.
            Assert.Contains("\n" + property + "petNameLal label=\"[aba8a2]青狐[-]\"\n", screen);
            Assert.Contains("\n" + property + "petLVLal label=\"[FFFFFF] Lv12[-]\"\n", screen);
            // The picker must close once a pet is chosen.
            Assert.DoesNotContain("PetChosePanel(Clone)", screen);
        }

        [Fact]
        public void SkillTabShowsThePetAndItsUnspentSkillPoints()
        {
            string screen = PetTab("4TabButton_Tab_Pet_Skill");

            string skill = Content + "PetSkillInfo(Clone)/";
            Assert.Contains("\n" + skill + "petNameLbl label=\"[aba8a2]赤熊[-]\"\n", screen);
            // The 5 comes from pets.1.skillPoint in World's cage reply.
            Assert.Contains("\n" + skill + "remainSkillPointLbl label=\"[4bff39]5\"\n", screen);
            Assert.Contains("\n" + skill + "Panel/RightSize/LearnSkill/LearnBtn\n", screen);
        }

        [Fact]
        public void EquipmentTabShowsThePetWithItsOneKeyButton()
        {
            string screen = PetTab("3TabButton_Tab_Pet_Equipment");

            string equipment = Content + "PetEquipmentInfoContent(Clone)/";
            Assert.Contains("\n" + equipment + "petNameLal label=\"[aba8a2]赤熊[-]\"\n", screen);
            // The same grade is formatted differently here ("Lv 8") than on the property tab
            // ("[FFFFFF] Lv12[-]"), so each tab's exact text is asserted.
            Assert.Contains("\n" + equipment + "petLVLal label=\"Lv 8\"\n", screen);
            Assert.Contains("\n" + equipment + "OneKeyChangeBtn\n", screen);
        }

        [Fact]
        public void FunctionTabsKeepOnlyTheCurrentOneChecked()
        {
            // Packet is clicked twice. The second click on the tab that is already checked must
            // leave it checked.
            string screen = World("", "click " + MainBtn + "OpenGroup/BtnGroup/3/3_Pet", "frames 10",
                "click " + Tabs + "TabBarGroup/TabBar/Packet(Clone)", "frames 10",
                "click " + Tabs + "TabBarGroup/TabBar/Packet(Clone)", "frames 10");

            Assert.Contains("\n" + Tabs + "TabBarGroup/TabBar/Packet(Clone) checkbox=True\n", screen);
            Assert.Contains("\n" + Tabs + "TabBarGroup/TabBar/Pet(Clone) checkbox=False\n", screen);
            // Once a tab is current, its radioButtonRoot child is expected to be absent.
            Assert.DoesNotContain(Tabs + "TabBarGroup/TabBar/Packet(Clone)/radioButtonRoot\n", screen);
        }

        [Fact]
        public void PacketUseAndSellSendTheirRequests()
        {
            string packet = Content + "PacketNavigatorContentPane(Clone)/";
            // One stack of four 19901 items. Both replies are refusals, so each request is only
            // proven sent by its message appearing on screen.
            string screen = World("dtos.0.uniqueId=w1 dtos.0.index=0 dtos.0.itemId=19901 dtos.0.count=4",
                "reply /backpack/apply ErrorResponse errorCode=9 message=apply-refused",
                "reply /backpack/sold ErrorResponse errorCode=9 message=sold-refused",
                "click " + MainBtn + "OpenGroup/BtnGroup/3/3_Pet", "frames 10",
                "click " + Tabs + "TabBarGroup/TabBar/Packet(Clone)", "frames 10",
                "click " + packet + "paneContainer/ItemCell_19901", "frames 5",
                "click " + packet + "useBtn", "frames 5",
                "click " + packet + "paneContainer/ItemCell_19901", "frames 5",
                "click " + packet + "sellBtn", "frames 5",
                "click AppManager/UILayer/Camera/BuyAndSellPrefab(Clone)/okBtn", "frames 5");

            // Only the label text is matched, not the object path, because the asserts do not fix
            // where the tip is shown.
            Assert.Contains(" label=\"apply-refused\"\n", screen);
            Assert.Contains(" label=\"sold-refused\"\n", screen);
        }

        [Fact]
        public void BaptizeItemSlotOpensThePickerWithTheBagEquipment()
        {
            // The item carries an EquipmentDto extra with the same uniqueId, which is what lets
            // the picker list it as equipment.
            string screen = World("dtos.0.uniqueId=e1 dtos.0.index=0 dtos.0.itemId=101302 dtos.0.count=1 dtos.0.extra=EquipmentDto dtos.0.extra.uniqueId=e1 dtos.0.extra.equipmentId=101302",
                "click " + MainBtn + "OpenGroup/BtnGroup/3/3_Pet", "frames 10",
                "click " + Tabs + "TabBarGroup/TabBar/Intensify(Clone)", "frames 5",
                "click " + Tabs + "TabBar(Clone)/3TabButton_Fun_Intensify_Pet_Xilian", "frames 5",
                "click " + Content + "BaptizeContainer(Clone)/_equipmentItemPos/ItemCell", "frames 5");

            string picker = "AppManager/UILayer/Camera/IntensifyItemSelectContainer(Clone)/";
            // In C# source "\\n" is a backslash followed by n, so the dump must hold those two
            // characters, not a line break.
            Assert.Contains("\n" + Content + "BaptizeContainer(Clone)/_xiLianButton/Label label=\"选择\\n装备\"\n", screen);
            // The picker's tab is named after the lineup pet's id c2 and labelled with its name.
            Assert.Contains("\n" + picker + "_tabBar/2TabButton_Tab_Intensify_Pet_c2/UILabel label=\"赤熊\"\n", screen);
            // The row is named after the item id zero-padded to ten digits. Nothing is chosen yet,
            // so it is unchecked.
            Assert.Contains("\n" + picker + "TabContentPanel/IntensifyContainer(Clone)/EquipPanel/CheckboxGroup/DraggablePanel/Table/0000101302 checkbox=False\n", screen);
        }

        [Fact]
        public void CageDismissesThePetAfterItsConfirmation()
        {
            // A GeneralResponse to /pet/drop lets the dismissal go through.
            string screen = World("",
                "reply /pet/drop GeneralResponse",
                "click " + MainBtn + "OpenGroup/BtnGroup/3/3_Pet", "frames 10",
                "click " + Cage + "paneContainer/PetTextureCellForFollow(Clone)#0/PetTextureCellPrefab(Clone)", "frames 5",
                "click " + Cage + "sellButton", "frames 5",
                "click " + Cage + "sellPane/okBtn", "frames 5");

            // Two caged pets minus the dismissed one gives 1, shown against capability=20.
            Assert.Contains("\n" + Cage + "capacityLabel label=\"容量:1/20\"\n", screen);
            // Cell "#0" was 青狐 (Lv12), so its name line must be gone.
            Assert.DoesNotContain("/petName label=\"[aba8a2]青狐[-][FFFFFF]Lv12[-]\"\n", screen);
            Assert.DoesNotContain("\n" + Cage + "sellPane\n", screen);
        }

        [Fact]
        public void GotPetWindowShowsThePetOnceItsEffectHasLoaded()
        {
            // The 80 frames give the got-pet window's effect time to load before the screen is
            // read.
            string screen = World("", "send PetAddNotify traceTypeId=104 pets.0.id=c6 pets.0.petId=1001 pets.0.name=山猫 pets.0.grade=1", "frames 80");

            // Name, pet cell and close button are all required, which shows the window finished
            // building.
            string window = "AppManager/UILayer/Camera/NewPetGettPrefab(Clone)/";
            Assert.Contains("\n" + window + "petNameLbl label=\"[aba8a2]小妖[-]\"\n", screen);
            Assert.Contains("\n" + window + "cellParent/PetTextureCellPrefab(Clone)\n", screen);
            Assert.Contains("\n" + window + "closeBtn\n", screen);
        }

        // 回春丹 (10001) and 灵草 (10004, the herb of mission 3) are props: a use of 回春丹 sends /backpack/apply (the
        // server's refusal is tipped) instead of opening the pet equipment; 灵草 then reads 道具 and has no use button.
        [Fact]
        public void HuichundanUseSendsApplyAndLingcaoReadsAsAPropWithoutUse()
        {
            string packet = Content + "PacketNavigatorContentPane(Clone)/";
            // Two props at indices 0 and 1. Only /backpack/apply gets a reply, because 灵草 is only
            // selected, never used.
            string screen = World("dtos.0.uniqueId=w2 dtos.0.index=0 dtos.0.itemId=10001 dtos.0.count=3 dtos.1.uniqueId=w3 dtos.1.index=1 dtos.1.itemId=10004 dtos.1.count=2",
                "reply /backpack/apply ErrorResponse errorCode=9 message=apply-refused",
                "click " + MainBtn + "OpenGroup/BtnGroup/3/3_Pet", "frames 10",
                "click " + Tabs + "TabBarGroup/TabBar/Packet(Clone)", "frames 10",
                "click " + packet + "paneContainer/ItemCell_10001", "frames 5",
                "click " + packet + "useBtn", "frames 5",
                "click " + packet + "paneContainer/ItemCell_10004", "frames 5");

            Assert.Contains(" label=\"apply-refused\"\n", screen);
            // The match stops after the type line, so any text further down the info label does
            // not affect the test.
            Assert.Contains("\n" + packet + "itemInfoLabel label=\"灵草\\n\\n[FFFFFF]类型：[-][FED36A]道具[-]\\n", screen);
            // Any line starting with the useBtn path fails the test, including its children.
            Assert.DoesNotContain("\n" + packet + "useBtn", screen);
        }
    }
}
