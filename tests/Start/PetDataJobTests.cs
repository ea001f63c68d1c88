using System.Collections.Generic;
using Xunit;

namespace Tests.Start
{
    // The pet, item, forge and player jobs that read the shipped static data (Assembly-CSharp/Resources/Data/StaticData.json):
    // the rename card, the pets' heads and handbook, follow, quality reset, skills, exp items, equipment, baptize and
    // gems. Each a session from start-up into the world on the shipped rows.
    public class PetDataJobTests
    {
        const string Camera = "AppManager/UILayer/Camera/";
        const string MainBtn = Camera + "MainUIObject/BottomLeftAnchor/MainBtn/";
        const string PlayerInfo = Camera + "SingleDailyMissionPanel(Clone)/contentPlanel/PlayerInfoContentPane(Clone)/InfoPanel/";
        const string Tabs = Camera + "NewMainModulePrefab(Clone)/TabViewContainer/";
        const string Content = Tabs + "ContentLocator/";
        const string Cage = Content + "PetCageNavigatorContentPane(Clone)/";
        const string Picker = Camera + "IntensifyItemSelectContainer(Clone)/TabContentPanel/IntensifyContainer(Clone)/";

        // The cage: 青狐 k1 (1002, Lv12, 3 skill points, 2 spent on 攻击, none on 防御) and 小灵 k3 (1001, Lv5). The
        // backpack: 青铜剑 b1, a 资质丹 (24101), two 妖灵经验果 (24103) and a 法术秘籍 (22003). The pet screen from the main screen.
        static string Pets(params string[] lines)
        {
            List<string> session = new List<string> { "click " + MainBtn + "OpenGroup/BtnGroup/3/3_Pet", "frames 10" };
            session.AddRange(lines);
            return StartSession.World("lineupDto.first.0.petDto.id=k1", new[]
            {
                "reply /pet/getPetCage PetCageDto capability=12 maxCapability=40 pets.0.id=k1 pets.0.petId=1002 pets.0.raceId=2 pets.0.name=青狐 pets.0.grade=12 pets.0.skillPoint=3 pets.0.petSkillDto.trickId=1"
                    + " pets.0.petSkillDto.skillSeriesDtos.0.skillSeriesId=1 pets.0.petSkillDto.skillSeriesDtos.0.skillPoint=2 pets.0.petSkillDto.skillSeriesDtos.1.skillSeriesId=2"
                    + " pets.1.id=k3 pets.1.petId=1001 pets.1.raceId=1 pets.1.name=小灵 pets.1.grade=5 pets.1.initPower=21 pets.1.initEndurance=17 pets.1.petSkillDto.trickId=1",
                "reply /backpack/getBackpack BackpackDto capability=20 maxCapability=40 dtos.0.uniqueId=b1 dtos.0.index=0 dtos.0.itemId=101302 dtos.0.count=1 dtos.0.extra=EquipmentDto"
                    + " dtos.0.extra.uniqueId=b1 dtos.0.extra.equipmentId=101302 dtos.0.extra.equipmentExtraDto.holeCount=1"
                    + " dtos.1.uniqueId=b2 dtos.1.index=1 dtos.1.itemId=24101 dtos.1.count=1 dtos.2.uniqueId=b3 dtos.2.index=2 dtos.2.itemId=24103 dtos.2.count=2"
                    + " dtos.3.uniqueId=b4 dtos.3.index=3 dtos.3.itemId=22003 dtos.3.count=1",
            }, session.ToArray());
        }

        // 小灵 chosen in the cage, then its property tab.
        static string LingProperty(params string[] lines)
        {
            List<string> session = new List<string>
            {
                "click " + Cage + "paneContainer/PetTextureCellForFollow(Clone)#1/PetTextureCellPrefab(Clone)", "frames 5",
                "click " + Tabs + "TabBar(Clone)/2TabButton_Tab_Pet_Attribute", "frames 5",
            };
            session.AddRange(lines);
            return Pets(session.ToArray());
        }

        // Smith (silver 750) with 阿青 q1 in his lineup; the backpack: 青铜剑 w1 (敏捷+18, 精神+7, 3 holes), two 洗炼石
        // (23001) and two 力量宝石 (30101). The forge from the main screen's intensify button, its tab, and 青铜剑 chosen
        // through the picker that the given button opens.
        static string Forge(string tab, string chooser, params string[] lines)
        {
            List<string> session = new List<string>
            {
                "click " + MainBtn + "OpenGroup/BtnGroup/2/2_Intensify", "frames 10",
                "click " + Tabs + "TabBar(Clone)/" + tab, "frames 5",
                "click " + chooser, "frames 5",
                "click " + Picker + "EquipPanel/CheckboxGroup/DraggablePanel/Table/0000101302", "frames 5",
                "click " + Picker + "EquipInfoPanel/EquipInfoParent/CommitButton", "frames 5",
            };
            session.AddRange(lines);
            return StartSession.World("grade=6 wealth.gold=30 wealth.silver=750 lineupDto.first.0.petDto.id=q1 lineupDto.first.0.petDto.petId=1002 lineupDto.first.0.petDto.name=阿青 lineupDto.first.0.position=1", new[]
            {
                "reply /pet/getPetCage PetCageDto capability=10 maxCapability=20 pets.0.id=q1 pets.0.petId=1002 pets.0.name=阿青 pets.0.grade=9 pets.0.petSkillDto.trickId=1",
                "reply /backpack/getBackpack BackpackDto capability=8 maxCapability=20 dtos.0.uniqueId=w1 dtos.0.index=0 dtos.0.itemId=101302 dtos.0.count=1 dtos.0.extra=EquipmentDto"
                    + " dtos.0.extra.uniqueId=w1 dtos.0.extra.equipmentId=101302 dtos.0.extra.equipmentExtraDto.extraPropertyList.0.id=2 dtos.0.extra.equipmentExtraDto.extraPropertyList.0.effect=18"
                    + " dtos.0.extra.equipmentExtraDto.extraPropertyList.1.id=5 dtos.0.extra.equipmentExtraDto.extraPropertyList.1.effect=7 dtos.0.extra.equipmentExtraDto.holeCount=3"
                    + " dtos.1.uniqueId=w2 dtos.1.index=1 dtos.1.itemId=23001 dtos.1.count=2 dtos.2.uniqueId=w3 dtos.2.index=2 dtos.2.itemId=30101 dtos.2.count=2",
            }, session.ToArray());
        }

        // StaticConfig 1258 names the rename card 21101, whose buyPrice (100) the player's 100 gold pays.
        [Fact]
        public void RenameIsPaidWithGoldSentAndShown()
        {
            string screen = StartSession.World("", new string[0],
                "click " + Camera + "MainUIObject/TopLeftAnchor/PlayerInfoPane/PlayerInfoGroup/HeadSprite", "frames 10",
                "click " + PlayerInfo + "changeNameBtn", "frames 5",
                "type " + Camera + "PlayerChangeName(Clone)/nameInput 沈碧君",
                "click " + Camera + "PlayerChangeName(Clone)/sureBtn", "frames 10",
                "click " + Camera + "SingleDailyMissionPanel(Clone)/closeBtn", "frames 10");

            Assert.Contains("/tipslbl label=\"[ffc554]改名成功[-]\"\n", screen);
            Assert.Contains("\n" + Camera + "MainUIObject/playerInfoDisplay/PlayerName label=\"沈碧君\"\n", screen);
        }

        // Pet 1001 (race 1) has a guideOrder and a silver price, so the head dialog lists it.
        [Fact]
        public void HeadDialogListsThePetOfTheFirstRace()
        {
            string screen = StartSession.World("", new string[0],
                "click " + Camera + "MainUIObject/TopLeftAnchor/PlayerInfoPane/PlayerInfoGroup/HeadSprite", "frames 10",
                "click " + PlayerInfo + "changeHeadBtn", "frames 5");

            Assert.Contains("\n" + Camera + "ChangeHeadSpriteContainer(Clone)/_pageController/_pageInfoLabel label=\"1 / 1\"\n", screen);
        }

        // Pet 1003 (race 3, 精怪) has a guideOrder, so the cave's handbook lists it.
        [Fact]
        public void HandbookListsThePetOfARace()
        {
            string screen = StartSession.World("", new string[0],
                "click " + MainBtn + "DongfuBtn", "frames 10",
                "click " + Camera + "NewDongfuContainer/tujSprite", "frames 10",
                "click " + Camera + "PetHandBookContainer(Clone)/Race_3", "frames 10");

            string book = "\n" + Camera + "PetHandBookContainer(Clone)/";
            Assert.Contains(book + "raceLabel label=\"精怪\"\n", screen);
            Assert.Contains(book + "PetHandBookInfoContent/_pageInfoLabel label=\"1 / 1\"\n", screen);
        }

        // Hero owns pet 1003 (大妖); after the settings' account switch, Mei's handbook shows it unmet and not owned.
        [Fact]
        public void HandbookOfTheNextPlayerStartsEmpty()
        {
            string account = Camera + "SingleDailyMissionPanel(Clone)/contentPlanel/SystemAccountContentPanePrefab(Clone)/";
            string screen = StartSession.World("", new string[0],
                "send PetIllustrationNotify id=1003 status=1", "frames 5",
                "click " + Camera + "MainUIObject/OptionsBtn", "frames 10",
                "click " + Camera + "SingleDailyMissionPanel(Clone)/TabPanel/TabBar/4TabButton_Tab_Sys_Account", "frames 5",
                "click " + account + "changeAccountGroup/changeAccountBtn", "frames 5",
                "click " + Camera + "ConfirmWindow(Clone)/okButton", "frames 120",
                "reply /player/login XYPlayerDto id=p2 nickname=Mei grade=3 type=1 sceneId=1001 wealth.gold=100 wealth.silver=2000 vip.playerId=p2",
                "reply /scene/enter SceneDto id=1001 playerDtos.0.id=p2 playerDtos.0.nickname=Mei playerDtos.0.sceneId=1001",
                "click LoginManager/serverPanel/serverListController/startBtn", "frames 150",
                "click " + MainBtn + "DongfuBtn", "frames 10",
                "click " + Camera + "NewDongfuContainer/tujSprite", "frames 10",
                "click " + Camera + "PetHandBookContainer(Clone)/Race_3", "frames 10");

            string pet = "\n" + Camera + "PetHandBookContainer(Clone)/PetHandBookInfoContent/_grid/1/";
            Assert.Contains(pet + "nameLabel label=\"???\"\n", screen);
            Assert.DoesNotContain(pet + "ownedMark\n", screen);
        }

        // Pet 1001 has a followScale, so 小灵 may follow and its cell is marked.
        [Fact]
        public void ChosenPetFollowsAndIsMarked()
        {
            string screen = Pets(
                "click " + Cage + "paneContainer/PetTextureCellForFollow(Clone)#1/PetTextureCellPrefab(Clone)", "frames 5",
                "click " + Cage + "FollowPetBtn", "frames 5");

            Assert.Contains("\n" + Cage + "paneContainer/PetTextureCellForFollow(Clone)/followSelect\n", screen);
        }

        // Item 24101 (资质丹) is the reset's cost; the player holds one, so the roll is sent and its values shown against
        // the caps of pet 1001.
        [Fact]
        public void QualityResetShowsTheNewValues()
        {
            string screen = LingProperty(
                "reply /pet/refreshQualification PetQualificationDto nature=2 power=26 agility=14 intelligence=9 endurance=19 spirit=11",
                "click " + Content + "PetPropertyNavigatorContentPane(Clone)/Panel/Qualification/reSetButton", "frames 5",
                "click " + Camera + "PetPropertyResetPane(Clone)/shuffleBtn", "frames 5");

            string reset = "\n" + Camera + "PetPropertyResetPane(Clone)/";
            Assert.Contains(reset + "propsTipLabel label=\"每次洗点消耗资质丹 x 1\"\n", screen);
            Assert.Contains(reset + "varContent/power label=\"[5CD880]26[-]\"\n", screen);
            Assert.Contains(reset + "varContent/agility label=\"[5CD880]14[-]\"\n", screen);
            Assert.Contains(reset + "tipInfo/power label=\"30\"\n", screen);
        }

        // Item 24103 is an exp item (logicId 42); StaticConfig 1245 (max pet grade 45) offers the add-exp button.
        [Fact]
        public void ExpItemIsUsedOnThePet()
        {
            string screen = LingProperty(
                "click " + Content + "PetPropertyNavigatorContentPane(Clone)/addPetExpBtn", "frames 5",
                "reply /backpack/applyToPet PetDto id=k3 petId=1001 raceId=1 name=小灵 grade=5 exp=100 initPower=21 initEndurance=17 petSkillDto.trickId=1",
                "click " + Camera + "PetExpPrefab(Clone)/useBtn", "frames 5");

            Assert.Contains("\n" + Camera + "PetExpPrefab(Clone)/itemTable/ItemCell_24103/numlbl label=\"2\"\n", screen);
            Assert.Contains("/tipslbl label=\"[ffc554]小灵获得经验100[-]\"\n", screen);
        }

        // SkillSeries 2 (防御) costs 1 point for its first tier; StaticConfig 1247 names the reset item 24102 (50 gold).
        [Fact]
        public void SkillIsLearntAndItsSeriesResetIsPriced()
        {
            string screen = Pets(
                "click " + Tabs + "TabBar(Clone)/4TabButton_Tab_Pet_Skill", "frames 5",
                "click " + Content + "PetSkillInfo(Clone)/Panel/RightSize/LearnSkill/LearnBtn", "frames 5",
                "click " + Camera + "ConfirmWindow(Clone)/okButton", "frames 5",
                "click " + Content + "PetSkillInfo(Clone)/resetBtn", "frames 5");

            Assert.Contains("/tipslbl label=\"[ffc554][ffffff]成功学习技能:[-][f8c460]防御[-]\"\n", screen);
            Assert.Contains("\n" + Content + "PetSkillInfo(Clone)/skillName label=\"[f8c460]铁壁[-]\"\n", screen);
            Assert.Contains("\n" + Camera + "ConfirmWindow(Clone)/infoLabel label=\"重置技能系[f8c460]防御[-]需要花费50元宝，是否确认重置?\"\n", screen);
        }

        // Item 22003 is a skill book (subItemType 2, series 3 法术): the understand window lists it, and 领悟, once
        // confirmed, teaches the pet the series of the server's answer.
        [Fact]
        public void SkillBookIsUnderstoodByThePet()
        {
            string screen = Pets(
                "reply /pet/studySkill StudySkillBackDto studySkills.0.skillSeriesId=3",
                "click " + Tabs + "TabBar(Clone)/4TabButton_Tab_Pet_Skill", "frames 5",
                "click " + Content + "PetSkillInfo(Clone)/understandBtn", "frames 5",
                "click " + Camera + "UnderstandPrefab(Clone)/underStandBtn", "frames 5",
                "click " + Camera + "ConfirmWindow(Clone)/okButton", "frames 5");

            Assert.Contains("/tipslbl label=\"[ffc554][ffffff]成功领悟技能[-][f8c460]【法术】[-][-]\"\n", screen);
        }

        // 小灵 has no skill series, so no skill is selected when its understand button opens the window.
        [Fact]
        public void UnderstandWindowOpensForAPetWithoutSkillSeries()
        {
            string screen = Pets(
                "click " + Cage + "paneContainer/PetTextureCellForFollow(Clone)#1/PetTextureCellPrefab(Clone)", "frames 5",
                "click " + Tabs + "TabBar(Clone)/4TabButton_Tab_Pet_Skill", "frames 5",
                "click " + Content + "PetSkillInfo(Clone)/understandBtn", "frames 5");

            Assert.Contains("\n" + Camera + "UnderstandPrefab(Clone)/closeBtn\n", screen);
        }

        // 青铜剑 fits 青狐's shape and PetGrade 12 opens its part, so wear-all puts it on.
        [Fact]
        public void WearAllPutsTheBronzeSwordOnThePet()
        {
            string part = Content + "PetEquipmentInfoContent(Clone)/windowPanel/EquipmentBgPanel/Part_0";
            string screen = Pets(
                "click " + Tabs + "TabBar(Clone)/3TabButton_Tab_Pet_Equipment", "frames 5",
                "reply /petEquipment/wear PetDto id=k1 petId=1002 raceId=2 name=青狐 grade=12 skillPoint=3 petSkillDto.trickId=1"
                    + " equipmentDtos.0.uniqueId=b1 equipmentDtos.0.equipmentId=101302 equipmentDtos.0.equipmentExtraDto.holeCount=1",
                "click " + Content + "PetEquipmentInfoContent(Clone)/OneKeyChangeBtn", "frames 10",
                "click " + part, "frames 5");

            Assert.Contains("\n" + Camera + "EuipmentExplainPanel(Clone)/_explainLbl label=\"青铜剑\\n", screen);
        }

        // 101302 has 3 extra rows (extraCount); EquipmentRefreshLock 1 prices one lock at 200 silver and no 洗炼石.
        [Fact]
        public void BaptizeAnswerShowsWithItsCost()
        {
            string baptize = Content + "BaptizeContainer(Clone)/";
            string screen = Forge("3TabButton_Fun_Intensify_Pet_Xilian", baptize + "_xiLianButton",
                "click " + baptize + "_leftGridObj/%20%20%20%20%20%20%20%20%201", "frames 5",
                "reply /petEquipment/refresh EquipmentDto uniqueId=w1 equipmentId=101302 equipmentExtraDto.extraPropertyList.0.id=2 equipmentExtraDto.extraPropertyList.0.effect=18"
                    + " equipmentExtraDto.extraPropertyList.1.id=3 equipmentExtraDto.extraPropertyList.1.effect=26 equipmentExtraDto.holeCount=3",
                "click " + baptize + "_xiLianButton", "frames 5",
                "click " + Camera + "ConfirmWindow(Clone)/okButton", "frames 10");

            Assert.Contains("\n" + baptize + "_leftGridObj/         2/_label label=\"[ff9700]智力+26  (最高26)[-]\"\n", screen);
            Assert.Contains("\n" + baptize + "_baptizeItemLabel label=\"[549686]需洗炼石:[-] 2/[f1b74c]0[-]\"\n", screen);
            Assert.Contains("\n" + baptize + "_baptizeSilverLabel label=\"[549686]需铜贝:[-] 200\"\n", screen);
        }

        // Item 30101 is a gem (itemType 4): the embed tab lists it in the bag and one goes into the first hole; the bag
        // cell of the other, chosen, reaches its selection effect.
        [Fact]
        public void GemIsEmbeddedIntoTheBronzeSword()
        {
            string embed = Content + "EmbedContainer(Clone)/";
            string screen = Forge("4TabButton_Fun_Intensify_Pet_Xiangqian", embed + "_equipmentItemPos/ItemCell",
                "reply /petEquipment/embedGem EquipmentDto uniqueId=w1 equipmentId=101302 equipmentExtraDto.extraPropertyList.0.id=2 equipmentExtraDto.extraPropertyList.0.effect=18"
                    + " equipmentExtraDto.extraPropertyList.1.id=5 equipmentExtraDto.extraPropertyList.1.effect=7 equipmentExtraDto.holeCount=3"
                    + " equipmentExtraDto.embedGemList.0.gemId=30101 equipmentExtraDto.embedGemList.0.position=0",
                "click " + embed + "_leftTableObj/0000000001", "frames 2",
                "click " + embed + "_rightSlotGroupObj/EmbedSlot1", "frames 5",
                "show", "click " + embed + "_leftTableObj/0000000001", "frames 2", "quit");

            Assert.Contains("\n" + embed + "_rightSlotGroupObj/EmbedSlot1/iconSprite sprite=30101\n", screen);
            Assert.DoesNotContain("has no receiver", screen);
        }
    }
}
