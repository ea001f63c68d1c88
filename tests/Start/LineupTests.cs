using Xunit;

namespace Tests.Start
{
    // The pet screen's lineup tab (阵型), a session from start-up into the world with a lineup and a cage.
    public class LineupTests
    {
        const string Tabs = "AppManager/UILayer/Camera/NewMainModulePrefab(Clone)/TabViewContainer/";
        const string Panel = Tabs + "ContentLocator/PetLineUpInfoPanel(Clone)/";

        // 青狐 (L1, intimacy 9) and 铁熊 (L2) start, 小灵 (L3) waits on the bench, 灰鼠 (L4, intimacy 4) is out. A tap on
        // 青狐's place and then on 灰鼠 sends the new lineup; after the server's answer 灰鼠 holds the place and 青狐 is
        // out of the lineup.
        [Fact]
        public void PlacingAnUnusedPetSendsTheLineupAndShowsTheAnswer()
        {
            string screen = StartSession.World("lineupDto.first.0.petDto.id=L1 lineupDto.first.0.position=0 lineupDto.first.1.petDto.id=L2 lineupDto.first.1.position=1 lineupDto.bench.0.petDto.id=L3 lineupDto.bench.0.position=0",
                new[] { "reply /pet/getPetCage PetCageDto capability=10 maxCapability=30 pets.0.id=L1 pets.0.petId=1002 pets.0.raceId=2 pets.0.name=青狐 pets.0.grade=13 pets.0.intimate=9 pets.1.id=L2 pets.1.petId=1003 pets.1.raceId=3 pets.1.name=铁熊 pets.1.grade=11 pets.2.id=L3 pets.2.petId=1001 pets.2.raceId=1 pets.2.name=小灵 pets.2.grade=7 pets.3.id=L4 pets.3.petId=1001 pets.3.raceId=1 pets.3.name=灰鼠 pets.3.grade=3 pets.3.intimate=4" },
                "click AppManager/UILayer/Camera/MainUIObject/BottomLeftAnchor/MainBtn/OpenGroup/BtnGroup/3/3_Pet", "frames 10",
                "click " + Tabs + "TabBar(Clone)/6TabButton_Tab_Pet_Team", "frames 10",
                "click " + Panel + "FirstTeamPanel/FirstPetFacePanel/FPetFace0",
                "click " + Panel + "unusedGrid/Unused_PetFace/PetLineupCell(Clone)", "frames 10");

            Assert.Contains("\n" + Panel + "FirstTeamPanel/FirstPetFacePanel/FPetFace0/_petLoveLabel label=\"4\"\n", screen);
            Assert.Contains("\n" + Panel + "unusedGrid/Unused_PetFace/UILabel label=\"[aba8a2]青狐 [FFFFFF]Lv13[-]\"\n", screen);
            Assert.DoesNotContain("灰鼠", screen);
        }

        // A pet that the server's notice puts into the first row (PetAddNotify's lineupPets give its id and row) takes its
        // place there: 山猫 (c7, intimacy 5) shows in the third place.
        [Fact]
        public void APetAddedIntoTheLineupShowsInItsPlace()
        {
            string screen = StartSession.World("lineupDto.first.0.petDto.id=L1 lineupDto.first.0.position=0",
                new[] { "reply /pet/getPetCage PetCageDto capability=10 maxCapability=30 pets.0.id=L1 pets.0.petId=1002 pets.0.raceId=2 pets.0.name=青狐 pets.0.grade=13" },
                "send PetAddNotify pets.0.id=c7 pets.0.petId=1001 pets.0.raceId=1 pets.0.name=山猫 pets.0.grade=1 pets.0.intimate=5 lineupPets.0.petDto.id=c7 lineupPets.0.position=2 lineupPets.0.first=true", "frames 10",
                "click AppManager/UILayer/Camera/MainUIObject/BottomLeftAnchor/MainBtn/OpenGroup/BtnGroup/3/3_Pet", "frames 10",
                "click " + Tabs + "TabBar(Clone)/6TabButton_Tab_Pet_Team", "frames 10");

            Assert.Contains("\n" + Panel + "FirstTeamPanel/FirstPetFacePanel/FPetFace2/_petLoveLabel label=\"5\"\n", screen);
        }
    }
}
