using Xunit;

namespace Tests.Start
{
    // The start's own jobs (issue I): start-up to the login screen, and login into the world.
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
        public void LoginWithAPlayerSentByTheServerEntersTheWorld()
        {
            string screen = StartSession.Run("frames 60",
                "type LoginManager/serverStartPanel/GmAccountInput/nameInput hero",
                "frames 5",
                "reply /player/login XYPlayerDto id=p1 nickname=Hero grade=3 type=1 sceneId=1001 vip.playerId=p1",
                "reply /scene/enter SceneDto id=1001 playerDtos.0.id=p1 playerDtos.0.nickname=Hero playerDtos.0.sceneId=1001 playerDtos.0.x=10 playerDtos.0.y=10",
                "click LoginManager/serverPanel/serverListController/startBtn",
                "frames 120");

            Assert.Contains("\nSceneLayer/map_1001\n", screen);
            Assert.Contains("\nAppManager/WorldLayer/npc_100101\n", screen);
            Assert.Contains("\nAppManager/WorldLayer/hero/PlayerNameMark(Clone)/nameLabel label=\"Hero\"\n", screen);
            Assert.Contains("\nAppManager/UILayer/Camera/MainUIObject/playerInfoDisplay/PlayerName label=\"Hero\"\n", screen);
            Assert.DoesNotContain("\nLoginManager\n", screen);
        }
    }
}
