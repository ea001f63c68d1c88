using Xunit;

namespace Tests.Start
{
    // The start's own jobs: start-up to the login screen, and login into the world.
    public class StartTests
    {
        [Fact]
        public void StartUpReachesTheLoginScreenWithTheServerStandIn()
        {
            string screen = StartSession.Run("frames 60");

            Assert.Contains("\nLoginManager/serverPanel/serverListController/lastServerInfoLabel label=\"本机服务器\"\n", screen);
            Assert.Contains("\nLoginManager/serverStartPanel/GmAccountInput/nameInput input=\"\"\n", screen);
        }

        [Fact]
        public void LoginWithAPlayerSentByTheServerEntersTheWorldAndShowsThePlayer()
        {
            string screen = StartSession.World("", new string[0]);

            Assert.Contains("\nSceneLayer/map_1001\n", screen);
            Assert.Contains("\nAppManager/WorldLayer/npc_100101\n", screen);
            Assert.Contains("\nAppManager/WorldLayer/hero/PlayerNameMark(Clone)/nameLabel label=\"Hero\"\n", screen);
            Assert.DoesNotContain("\nLoginManager\n", screen);
            string info = "\nAppManager/UILayer/Camera/MainUIObject/playerInfoDisplay/";
            Assert.Contains(info + "PlayerName label=\"Hero\"\n", screen);
            Assert.Contains(info + "playerLvLbl label=\"3\"\n", screen);
            Assert.Contains(info + "EXPLabel label=\"25.00 %\"\n", screen);
            Assert.Contains(info + "GoldLabel label=\"100\"\n", screen);
            Assert.Contains(info + "SilverLabel label=\"2000\"\n", screen);
        }
    }
}
