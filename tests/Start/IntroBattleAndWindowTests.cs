using Xunit;

namespace Tests.Start
{
    // Jobs run from the start: a new player's way into the world, a title worn
    // from the title tab, the forge's chosen equipment across its sub-tabs, the pets the mix window offers, the
    // command buttons of a battle's first round, a battle's draw of premiums, the opening battle's portrait and the
    // copy window's item tip.
    public class IntroBattleAndWindowTests
    {
        const string Camera = "AppManager/UILayer/Camera/";
        const string MainUI = Camera + "MainUIObject/";
        const string Tabs = Camera + "NewMainModulePrefab(Clone)/TabViewContainer/";

        // The intro (1601013, the opening battle, 1601014) ends on map 1001 with story mode kept; entering 1001 plays
        // plot 1601015, which leaves the world with the main screen.
        [Fact]
        public void NewPlayersIntroEndsInTheWorldWithTheMainScreen()
        {
            string screen = StartSession.World("type=0", new[]
            {
                "reply /example/ready GameVideo id=intro1 AContingent.playerId=p1 AContingent.first.soldiers.0.id=h1 AContingent.first.soldiers.0.petId=1001 AContingent.first.soldiers.0.hp=120 AContingent.first.soldiers.0.maxHp=120 BContingent.first.soldiers.0.id=e1 BContingent.first.soldiers.0.petId=1002 BContingent.first.soldiers.0.hp=40 BContingent.first.soldiers.0.maxHp=40 proccess.gameVideoRounds.0.count=1 proccess.gameVideoRounds.0.over=true proccess.gameVideoRounds.0.winId=p1",
            }, "frames 150", "type AppManager/SetRolePanel(Clone)/nameInput 莉莉", "click AppManager/SetRolePanel(Clone)/createButton", "frames 900");

            Assert.Contains("\nSceneLayer/map_1001\n", screen);
            Assert.Contains("\nAppManager/WorldLayer/hero\n", screen);
            Assert.Contains("\n" + MainUI + "BottomLeftAnchor/MainBtn\n", screen);
        }

        [Fact]
        public void TitlePickedOnTheTitleTabShowsOverTheHero()
        {
            string panel = Camera + "SingleDailyMissionPanel(Clone)/";
            string screen = StartSession.World("titleId=1 titleIds.0=1 titleIds.1=2 titleIds.2=4", new string[0],
                "click " + MainUI + "TopLeftAnchor/PlayerInfoPane/PlayerInfoGroup/HeadSprite", "frames 10",
                "click " + panel + "TabPanel/TabBar/2TabButton_Tab_Player_Title", "frames 5",
                "click " + panel + "contentPlanel/PlayerTitleContentPane(Clone)/titlePane/TitleCellPrefab(Clone)#3", "frames 5",
                "click " + Camera + "ConfirmWindowScrollView(Clone)/okButton", "frames 10",
                "click " + panel + "closeBtn", "frames 10");

            Assert.Contains("\nAppManager/WorldLayer/hero/PlayerNameMark(Clone)/titleLabel label=\"镖局常客\"\n", screen);
        }

        // The bag's equipment chosen on 洗炼 goes with the switch to 镶嵌 and back: 洗炼's button then asks to go on.
        [Fact]
        public void ForgeSubTabsKeepTheChosenEquipment()
        {
            string content = Tabs + "ContentLocator/";
            string picker = Camera + "IntensifyItemSelectContainer(Clone)/TabContentPanel/IntensifyContainer(Clone)/";
            string screen = StartSession.World("lineupDto.first.0.petDto.id=c1 lineupDto.first.0.petDto.petId=1002 lineupDto.first.0.petDto.name=阿青", new[]
            {
                "reply /pet/getPetCage PetCageDto capability=10 maxCapability=20 pets.0.id=c1 pets.0.petId=1002 pets.0.name=阿青 pets.0.grade=9 pets.0.petSkillDto.trickId=1",
                "reply /backpack/getBackpack BackpackDto capability=8 maxCapability=20 dtos.0.uniqueId=w1 dtos.0.index=0 dtos.0.itemId=101302 dtos.0.count=1 dtos.0.extra=EquipmentDto dtos.0.extra.uniqueId=w1 dtos.0.extra.equipmentId=101302 dtos.0.extra.equipmentExtraDto.extraPropertyList.0.id=2 dtos.0.extra.equipmentExtraDto.extraPropertyList.0.effect=18 dtos.0.extra.equipmentExtraDto.holeCount=2 dtos.1.uniqueId=s1 dtos.1.index=1 dtos.1.itemId=23001 dtos.1.count=2",
            }, "click " + MainUI + "BottomLeftAnchor/MainBtn/OpenGroup/BtnGroup/2/2_Intensify", "frames 10",
                "click " + Tabs + "TabBar(Clone)/3TabButton_Fun_Intensify_Pet_Xilian", "frames 5",
                "click " + content + "BaptizeContainer(Clone)/_xiLianButton", "frames 5",
                "click " + picker + "EquipPanel/CheckboxGroup/DraggablePanel/Table/0000101302", "frames 5",
                "click " + picker + "EquipInfoPanel/EquipInfoParent/CommitButton", "frames 5",
                "click " + Tabs + "TabBar(Clone)/4TabButton_Fun_Intensify_Pet_Xiangqian", "frames 5",
                "click " + Tabs + "TabBar(Clone)/3TabButton_Fun_Intensify_Pet_Xilian", "frames 5",
                "click " + content + "BaptizeContainer(Clone)/_xiLianButton", "frames 5");

            Assert.Contains("\n" + content + "BaptizeContainer(Clone)/_equipmentItemPos/ItemCell_101302\n", screen);
            Assert.Contains("\n" + Camera + "ConfirmWindow(Clone)/infoLabel label=\"装备洗练后将变为绑定，继续洗练吗？\"\n", screen);
        }

        // The mix window's positive slot offers the yang (nature 1) and mixed (0) pets, not the yin (2) one.
        [Fact]
        public void MixChooserOffersOnlyThePetsOfTheSlotsNature()
        {
            string screen = StartSession.World("grade=30", new[]
            {
                "reply /pet/getPetCage PetCageDto capability=10 maxCapability=30 pets.0.id=y1 pets.0.petId=1002 pets.0.name=阳狐 pets.0.nature=1 pets.1.id=n1 pets.1.petId=1003 pets.1.name=阴熊 pets.1.nature=2 pets.2.id=m1 pets.2.petId=1001 pets.2.name=混灵 pets.2.nature=0",
            }, "click " + MainUI + "BottomLeftAnchor/MainBtn/DongfuBtn", "frames 10",
                "click " + Camera + "NewDongfuContainer/lldtSprite", "frames 10",
                "click " + Camera + "PetMixPrefab(Clone)/PanelContainer/PetMixContentPane/bgGroup/PositiveSpriteBg", "frames 10");

            Assert.Contains("阳狐", screen);
            Assert.Contains("混灵", screen);
            Assert.DoesNotContain("阴熊", screen);
        }

        // A video whose only round has no actions: the first pet is commanded at once, and its buttons stay shown.
        [Fact]
        public void FirstPetOfAnEmptyRoundGetsItsCommandButtons()
        {
            string screen = StartSession.World("", new string[0],
                "send PveGameVideo id=v1 npcMonsterId=100102 commandTime=25 AContingent.first.soldiers.0.id=a1 AContingent.first.soldiers.0.petId=1003 AContingent.first.soldiers.0.hp=160 AContingent.first.soldiers.0.maxHp=160 BContingent.first.soldiers.0.id=e1 BContingent.first.soldiers.0.petId=1001 BContingent.first.soldiers.0.hp=80 BContingent.first.soldiers.0.maxHp=80 proccess.gameVideoRounds.0.count=1",
                "frames 60");

            string left = "BattleSceneUIPrefab(Clone)/Anchor-Left_Center/";
            Assert.Contains("\n" + left + "UIRightPanel0\n", screen);
            Assert.Contains("\n" + left + "UIRightPanel1\n", screen);
            Assert.Contains("\n" + left + "UIRightPanel2 label=\"大妖\"\n", screen);
        }

        // A won video whose round holds a draw (灵草 x3): the premiums stay shown past the result's delay with the
        // battle waiting behind them, and closing them ends the battle.
        [Fact]
        public void DrawOfABattleShowsItsPremiumsAndTheirCloseEndsTheBattle()
        {
            string video = "send PveGameVideo id=d1 npcMonsterId=100102 AContingent.first.soldiers.0.id=s1 AContingent.first.soldiers.0.petId=1003 AContingent.first.soldiers.0.hp=150 AContingent.first.soldiers.0.maxHp=150 BContingent.first.soldiers.0.id=m1 BContingent.first.soldiers.0.petId=1001 BContingent.first.soldiers.0.maxHp=70 proccess.gameVideoRounds.0.count=1 proccess.gameVideoRounds.0.over=true proccess.gameVideoRounds.0.winId=p1 proccess.gameVideoRounds.0.actions.0=DrawAction proccess.gameVideoRounds.0.actions.0.items.0.itemId=10004 proccess.gameVideoRounds.0.actions.0.items.0.itemCount=3";
            string premiums = Camera + "PremiumsView(Clone)/";
            string open = StartSession.World("", new string[0], video, "frames 200");
            string closed = StartSession.World("", new string[0], video, "frames 200", "click " + premiums + "closeBtn", "frames 30");

            Assert.Contains("\n" + premiums + "itemsLabel label=\"灵草 x3\"\n", open);
            Assert.Contains("\nBattleSceneUIPrefab(Clone)\n", open);
            Assert.DoesNotContain("PremiumsView", closed);
            Assert.DoesNotContain("BattleSceneUIPrefab", closed);
        }

        // The new player's opening story battle shows the plot model in the battle screen's portrait.
        [Fact]
        public void OpeningStoryBattleShowsThePlotPortrait()
        {
            string screen = StartSession.World("type=0", new[]
            {
                "reply /example/ready GameVideo id=intro1 AContingent.playerId=p1 AContingent.first.soldiers.0.id=h1 AContingent.first.soldiers.0.petId=1001 AContingent.first.soldiers.0.hp=120 AContingent.first.soldiers.0.maxHp=120 BContingent.first.soldiers.0.id=e1 BContingent.first.soldiers.0.petId=1002 BContingent.first.soldiers.0.hp=40 BContingent.first.soldiers.0.maxHp=40 proccess.gameVideoRounds.0.count=1 proccess.gameVideoRounds.0.over=true proccess.gameVideoRounds.0.winId=p1",
            }, "frames 150", "type AppManager/SetRolePanel(Clone)/nameInput 莉莉", "click AppManager/SetRolePanel(Clone)/createButton", "frames 300");

            Assert.Contains("\nBattleSceneUIPrefab(Clone)/CharacterPortrait/plot_111\n", screen);
        }

        // The copy window opens without its item tip, which shows only on a click of a drop item.
        [Fact]
        public void CopyWindowOpensWithItsItemTipHidden()
        {
            string copy = Camera + "PlayerCopyContent(Clone)/";
            string screen = StartSession.World("", new[] { "reply /copy/openCopy PlayerCopyDto copyId=1 lastTimes=2" },
                "tap AppManager/WorldLayer/npc_100104", "frames 100");

            Assert.Contains("\n" + copy + "CopyNameLbl label=\"桃源秘境\"\n", screen);
            Assert.DoesNotContain(copy + "showItemTipController", screen);
        }
    }
}
