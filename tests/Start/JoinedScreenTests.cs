using Xunit;

namespace Tests.Start
{
    // The screens and parts that nothing reached before: the bounty board from its NPC, the new-guy panel's tabs, the
    // chat panel, the player info pane, a tap on the open ground, and a channel's sign-in. Each a session from start-up
    // (into scene 1001 but the channel's), then what the job takes.
    public class JoinedScreenTests
    {
        const string Camera = "AppManager/UILayer/Camera/";
        const string MainUI = Camera + "MainUIObject/";

        static string World(string[] beforeEntry, params string[] lines)
        {
            return StartSession.World("", beforeEntry, lines);
        }

        // The new-guy button of the main screen opens the panel; its tabs are those the main screen set from the
        // server's data (new-guy benefit, fairyland 1 of StaticData.json), and each opens its screen.
        [Fact]
        public void TheNewBiePanelsTabsOpenTheNewGuyAndFairylandScreens()
        {
            string screen = World(new[] { "reply /newGuy/myNewGuyBenefit NewGuyBenefitDto remainTime=3600 goldTimes=1 maxGoldTimes=3",
                "reply /fairyland/myFairyland FairylandDto id=1 remainTimes=3600" },
                "click " + MainUI + "newBieBtn", "frames 5",
                "click " + Camera + "NewBiePanel(Clone)/newGuyTab", "frames 5",
                "click " + Camera + "NewBiePanel(Clone)/dongTianFuDiTab", "frames 5");

            Assert.DoesNotContain("\n" + Camera + "NewBiePanel(Clone)/sevenDayTab\n", screen);
            Assert.Contains("\n" + Camera + "NewGuyModulePrefab(Clone)/goldLbl label=\"元宝领取次数：1/3\"\n", screen);
            Assert.Contains("\n" + Camera + "DongTianFuDiPrefab(Clone)/desc label=\"灵气稀薄的福地\"\n", screen);
        }

        // Typed text goes out as the chat request (its failure reply, the player being offline, shows); a talk that
        // comes in shows in the panel.
        [Fact]
        public void TheChatPanelSendsWhatIsTypedAndShowsWhatComesIn()
        {
            string panel = Camera + "ChatPanelPrefab(Clone)/";
            string screen = World(new[] { "reply /chat/talk ErrorResponse errorCode=120" },
                "click " + MainUI + "BottomRightAnchor/openingChatPanelButton", "frames 3",
                "type " + panel + "chatInput 大家好", "click " + panel + "sendBtn", "frames 5",
                "send ChannelTalk channelType=5 sayerId=p7 sayerName=Lin listenerId=p1 message={\"content\":[{\"type\":1,\"text\":\"私聊你好\"}]}",
                "frames 3");

            Assert.Contains(" label=\"该玩家当前不在线\"\n", screen);
            Assert.Contains("\n" + panel + "chatInput/label label=\"\"\n", screen);
            Assert.Contains("\n" + panel + "messageTable/UIChatLabel label=\"私聊你好\"\n", screen);
        }

        // The player's name on the main screen opens the player screen on its info tab.
        [Fact]
        public void ThePlayerInfoPaneOpensTheRenameAndHeadDialogs()
        {
            string pane = Camera + "SingleDailyMissionPanel(Clone)/contentPlanel/PlayerInfoContentPane(Clone)/InfoPanel/";
            string screen = World(new string[0],
                "click " + MainUI + "playerInfoDisplay/playerNameGroup", "frames 10",
                "click " + pane + "changeNameBtn", "frames 5",
                "click " + pane + "changeHeadBtn", "frames 5");

            Assert.Contains("\n" + Camera + "PlayerChangeName(Clone)/sureBtn\n", screen);
            Assert.Contains("\n" + Camera + "ChangeHeadSpriteContainer(Clone)\n", screen);
        }

        // The hero stands at (12, 4); the map's ground is tapped where the world camera shows its middle, so he walks
        // there (/scene/planWalk) and on his way steps into the gate to 村外 (100105 at (18, 10)).
        [Fact]
        public void ATapOnTheOpenGroundWalksTheHeroThereThroughTheGateOnHisWay()
        {
            string screen = World(new[] { "reply /scene/enter SceneDto id=1001 playerDtos.0.id=p1 playerDtos.0.nickname=Hero "
                + "playerDtos.0.sceneId=1001 playerDtos.0.x=12 playerDtos.0.y=4" },
                "reply /scene/enter SceneDto id=1002 playerDtos.0.id=p1 playerDtos.0.nickname=Hero playerDtos.0.sceneId=1002 "
                + "playerDtos.0.x=10 playerDtos.0.y=10",
                "tap SceneLayer/map_1001", "frames 150");

            Assert.Contains("\nSceneLayer/map_1002\n", screen);
            Assert.DoesNotContain("\nAppManager/WorldLayer/npc_100101\n", screen);
        }

        // A channel build (the channel Uucun set, a sign-in of the channel, a phone): the channel's SDK answers the
        // init, so the start goes on to the login, and the sign-in (not signed in) ends the wait in the login button;
        // a second sign-in from the login button is answered as well. The session shows the screen before that tap
        // and quits after it, so the screen holds the log that follows.
        [Fact]
        public void AChannelsSignInEndsInTheLoginButtonInsteadOfWaiting()
        {
            string screen = StartSession.WithData("ConfigFiles/GameSetting.json", "{\"channel\": \"Uucun\", \"clientMode\": 1, \"mobileMode\": true, \"httpPath\": \"\"}",
                () => StartSession.Run("frames 60", "show", "click LoginManager/loginBtn/loginBtn_1", "frames 30", "quit"));

            Assert.Contains("\nLoginManager/loginBtn\n", screen);
            Assert.Contains("\nLoginManager/loadingLabel label=\"\"\n", screen);
            Assert.Contains("\nServiceProviderCallbackDelegate\n", screen);
            Assert.Matches("> click LoginManager/loginBtn/loginBtn_1\n(.*\n)*ServiceProviderCallbackDelegate OnLoginCancle logined=False\n", screen);
        }
    }
}
