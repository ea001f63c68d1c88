/*
 * Checks the start-up's own screens: the login screen after 60 frames, and the world after a login
 * whose scene reply holds a second player and an NPC. Each test runs a whole session through
 * StartSession and matches exact object paths and labels in the printed screen.
 */
using Xunit;

namespace Tests.Start
{
    // The start's own jobs: start-up to the login screen, and login into the world.
    public class StartTests
    {
        [Fact]
        public void StartUpReachesTheLoginScreenWithTheServerStandIn()
        {
            // Runs only start-up; Run adds the closing show and quit.
            string screen = StartSession.Run("frames 60");

            Assert.Contains("\nLoginManager/serverPanel/serverListController/lastServerInfoLabel label=\"本机服务器\"\n", screen);
            // The account name input is still empty, since nothing has been typed.
            Assert.Contains("\nLoginManager/serverStartPanel/GmAccountInput/nameInput input=\"\"\n", screen);
        }

        // The server the list selects on its first opening shows as the current server.
        [Fact]
        public void LoginScreenShowsTheSelectedServerAsCurrent()
        {
            string screen = StartSession.Run("frames 60");

            Assert.Contains("\nLoginManager/serverPanel/serverListController/currentServer/CurrentServer label=\"本机服务器\"\n", screen);
        }

        // The scene the server sends holds another player and a monster where the server places it.
        [Fact]
        public void LoginWithAPlayerSentByTheServerEntersTheWorldAndShowsThePlayer()
        {
            // The scene reply is passed as a line before entry. Besides the hero it lists player
            // p2 at (4,6) and NPC 100102 at (3,20).
            string screen = StartSession.World("", new[] { "reply /scene/enter SceneDto id=1001 playerDtos.0.id=p1 playerDtos.0.nickname=Hero playerDtos.0.sceneId=1001 playerDtos.0.x=10 playerDtos.0.y=10"
                + " playerDtos.1.id=p2 playerDtos.1.nickname=Rival playerDtos.1.sceneId=1001 playerDtos.1.x=4 playerDtos.1.y=6 commonNpcStates.0.npcId=100102 commonNpcStates.0.x=3 commonNpcStates.0.y=20" });

            Assert.Contains("\nSceneLayer/map_1001\n", screen);
            Assert.Contains("\nAppManager/WorldLayer/npc_100101\n", screen);
            Assert.Contains("\nAppManager/WorldLayer/npc_100102/default(Clone)\n", screen);
            // The player's own figure is named hero, while other players are named player_
            // followed by their id.
            Assert.Contains("\nAppManager/WorldLayer/hero/PlayerNameMark(Clone)/nameLabel label=\"Hero\"\n", screen);
            Assert.Contains("\nAppManager/WorldLayer/player_p2/PlayerNameMark(Clone)/nameLabel label=\"Rival\"\n", screen);
            // The login objects must be gone once the world is entered.
            Assert.DoesNotContain("\nLoginManager\n", screen);
            string info = "\nAppManager/UILayer/Camera/MainUIObject/playerInfoDisplay/";
            Assert.Contains(info + "PlayerName label=\"Hero\"\n", screen);
            Assert.Contains(info + "playerLvLbl label=\"3\"\n", screen);
            // Comes from the login's exp=150 at grade 3.
            Assert.Contains(info + "EXPLabel label=\"25.00 %\"\n", screen);
            // Gold and silver show the login's wealth.gold=100 and wealth.silver=2000.
            Assert.Contains(info + "GoldLabel label=\"100\"\n", screen);
            Assert.Contains(info + "SilverLabel label=\"2000\"\n", screen);
        }
    }
}
