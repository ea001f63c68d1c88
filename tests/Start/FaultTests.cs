/*
 * Runs client sessions through StartSession.World and checks lines of the text dump it returns,
 * each test covering one scripted job. The jobs are a second battle right after a first, a pet
 * cage opened with no lineup, the boss and cross-PvP reports built from a round's GameReport
 * action, and the main screen after level and rename notices.
 */
using Xunit;

namespace Tests.Start
{
    // Jobs run from the start: pet models in a second battle, a login without a lineup, the boss
    // and PvP reports, and the main screen after exp and rename notices.
    public class FaultTests
    {
        const string MainUI = "AppManager/UILayer/Camera/MainUIObject/";
        const string Content = "AppManager/UILayer/Camera/NewMainModulePrefab(Clone)/TabViewContainer/ContentLocator/";
        /// <summary>
        /// Battle objects sit under this path as Monster_ plus the soldier id.
        /// </summary>
        const string Battle = "AppManager/BattleLayer/BattleController/";

        [Fact]
        public void SecondBattleShowsThePetModelsAgain()
        {
            string video = "send PveGameVideo npcMonsterId=100102 AContingent.first.soldiers.0.id=s1 AContingent.first.soldiers.0.petId=1003 AContingent.first.soldiers.0.hp=150 AContingent.first.soldiers.0.maxHp=150 BContingent.first.soldiers.0.id=m1 BContingent.first.soldiers.0.petId=1002 BContingent.first.soldiers.0.hp=60 BContingent.first.soldiers.0.maxHp=60 proccess.gameVideoRounds.0.count=1 proccess.gameVideoRounds.0.over=true proccess.gameVideoRounds.0.winId=p1";
            // The same video plays twice with ids v1 and v2. The second starts 150 frames after
            // the first, and the dump is taken 20 frames into it.
            string screen = StartSession.World("", new string[0], video + " id=v1", "frames 150", video + " id=v2", "frames 20");

            // Each soldier's model appears under it as pet_ plus its petId in the second battle
            // too.
            Assert.Contains("\n" + Battle + "Monster_s1/pet_1003\n", screen);
            Assert.Contains("\n" + Battle + "Monster_m1/pet_1002\n", screen);
        }

        [Fact]
        public void LoginWithoutALineupShowsTheWholeCage()
        {
            // The cage reply holds three pets, and the default player description names no lineup.
            string screen = StartSession.World("", new[]
            {
                "reply /pet/getPetCage PetCageDto capability=30 maxCapability=30 pets.0.id=c1 pets.0.petId=1002 pets.0.name=青狐 pets.0.grade=12 pets.1.id=c2 pets.1.petId=1003 pets.1.name=赤熊 pets.1.grade=8 pets.2.id=c3 pets.2.petId=1001 pets.2.name=小灵 pets.2.grade=20",
            }, "click " + MainUI + "BottomLeftAnchor/MainBtn/OpenGroup/BtnGroup/3/3_Pet", "frames 10");

            // 3 is the number of pets in the cage reply.
            Assert.Contains("\n" + Content + "PetCageNavigatorContentPane(Clone)/capacityLabel label=\"容量:3/30\"\n", screen);
            // Each name label wraps the name and the Lv grade in colour markup, and every pet in
            // the cage gets a cell.
            Assert.Contains("/PetTextureCellPrefab(Clone)/petName label=\"[aba8a2]青狐[-][FFFFFF]Lv12[-]\"\n", screen);
            Assert.Contains("/PetTextureCellPrefab(Clone)/petName label=\"[aba8a2]赤熊[-][FFFFFF]Lv8[-]\"\n", screen);
            Assert.Contains("/PetTextureCellPrefab(Clone)/petName label=\"[aba8a2]小灵[-][FFFFFF]Lv20[-]\"\n", screen);
        }

        [Fact]
        public void BossFightEndsInItsReport()
        {
            // The round's GameReport action carries the boss report for p1: 730 damage and 2 of
            // item 7.
            string screen = StartSession.World("", new string[0],
                "send PveGameVideo id=b1 npcMonsterId=100102 AContingent.first.soldiers.0.id=s1 AContingent.first.soldiers.0.petId=1003 AContingent.first.soldiers.0.hp=150 AContingent.first.soldiers.0.maxHp=150 BContingent.first.soldiers.0.id=boss1 BContingent.first.soldiers.0.petId=1002 BContingent.first.soldiers.0.hp=6400 BContingent.first.soldiers.0.maxHp=9000 proccess.gameVideoRounds.0.count=1 proccess.gameVideoRounds.0.over=true proccess.gameVideoRounds.0.actions.0=GameReport proccess.gameVideoRounds.0.actions.0.reports.0=BossActivityPlayerGameReport proccess.gameVideoRounds.0.actions.0.reports.0.playerDto.id=p1 proccess.gameVideoRounds.0.actions.0.reports.0.damage=730 proccess.gameVideoRounds.0.actions.0.reports.0.items.0.itemId=7 proccess.gameVideoRounds.0.actions.0.reports.0.items.0.itemCount=2",
                "frames 150");

            string report = "AppManager/UILayer/Camera/BossBattleReport(Clone)/";
            Assert.Contains("\n" + report + "DamageLabel label=\"730\"\n", screen);
            // The item count shows with a plus sign: 2 becomes +2.
            Assert.Contains("\n" + report + "RewardLabel label=\"+2\"\n", screen);
        }

        [Fact]
        public void CrossPvpReportListsTheRewardsOfBothSides()
        {
            // Two reports, one for each side: p1 gains 2 of item 10001, and p88 has a count of -1
            // for it.
            string screen = StartSession.World("", new string[0],
                "send CrossPvpGameVideo id=x1 AContingent.playerId=p1 AContingent.nickname=Hero AContingent.grade=3 AContingent.first.soldiers.0.id=s1 AContingent.first.soldiers.0.petId=1003 AContingent.first.soldiers.0.hp=150 AContingent.first.soldiers.0.maxHp=150 BContingent.playerId=p88 BContingent.nickname=Wuyou BContingent.grade=11 BContingent.first.soldiers.0.id=w1 BContingent.first.soldiers.0.petId=1001 BContingent.first.soldiers.0.hp=90 BContingent.first.soldiers.0.maxHp=90 proccess.gameVideoRounds.0.count=1 proccess.gameVideoRounds.0.over=true proccess.gameVideoRounds.0.winId=p1 proccess.gameVideoRounds.0.actions.0=GameReport proccess.gameVideoRounds.0.actions.0.reports.0=CrossPlayerGameReport proccess.gameVideoRounds.0.actions.0.reports.0.playerDto.id=p1 proccess.gameVideoRounds.0.actions.0.reports.0.items.0.itemId=10001 proccess.gameVideoRounds.0.actions.0.reports.0.items.0.itemCount=2 proccess.gameVideoRounds.0.actions.0.reports.1=PlayerGameReport proccess.gameVideoRounds.0.actions.0.reports.1.playerDto.id=p88 proccess.gameVideoRounds.0.actions.0.reports.1.items.0.itemId=10001 proccess.gameVideoRounds.0.actions.0.reports.1.items.0.itemCount=-1",
                "frames 160");

            string report = "AppManager/UILayer/Camera/PvPGameReport(Clone)/";
            // The doubled backslash makes the expected label end in a backslash and n, not a line
            // break.
            Assert.Contains("\n" + report + "selfSliverLbl label=\"回春丹 [22ff00]+2[-] \\n\"\n", screen);
            // A negative count keeps its minus sign and the same colour markup as the gain.
            Assert.Contains("\n" + report + "otheSliverrLbl label=\"回春丹 [22ff00]-1[-] \\n\"\n", screen);
        }

        [Fact]
        public void ExpAndRenameNoticesReachTheMainScreenAndTheHero()
        {
            // The player starts at grade 2 with 120 exp. The notices raise the grade to 3 with 150
            // exp and rename p1.
            string screen = StartSession.World("grade=2 exp=120", new string[0],
                "send PlayerExpNotify playerId=p1 oldGrade=2 grade=3 exp=150", "frames 10",
                "send PlayerUpdateNicknameNotify playerId=p1 newNickname=Lingyun", "frames 5");

            Assert.Contains("\n" + MainUI + "playerInfoDisplay/playerLvLbl label=\"3\"\n", screen);
            // 0.25 is the bar the main screen shows for grade 3 with 150 exp.
            Assert.Contains("\n" + MainUI + "playerInfoDisplay/EXPSlider slider=0.25\n", screen);
            // The rename notice reaches the hero's name mark in the world as well as the data.
            Assert.Contains("\nAppManager/WorldLayer/hero/PlayerNameMark(Clone)/nameLabel label=\"Lingyun\"\n", screen);
        }
    }
}
