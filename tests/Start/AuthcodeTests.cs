using Xunit;

namespace Tests.Start
{
    // The exchange-code window of the scholar (100203) in scene 1002, reached through the 村外 gate (100105).
    public class AuthcodeTests
    {
        // A typed code goes to the server; its refusal shows as a tip, and the close button closes the window.
        [Fact]
        public void TheExchangeCodeWindowSendsTheCodeAndShowsTheRefusal()
        {
            string window = "AppManager/UILayer/Camera/AuthcodePrefab(Clone)/";
            string screen = StartSession.World("", new[] { "reply /authcode/gain ErrorResponse errorCode=7 message=code-used" },
                "reply /scene/enter SceneDto id=1002 playerDtos.0.id=p1 playerDtos.0.nickname=Hero playerDtos.0.sceneId=1002 playerDtos.0.x=10 playerDtos.0.y=10",
                "tap AppManager/WorldLayer/npc_100105", "frames 300",
                "tap AppManager/WorldLayer/npc_100203", "frames 100",
                "click AppManager/UILayer/Camera/NpcDialogue(Clone)/functionCellAnchor/FunctionCell(Clone)#0", "frames 10",
                "type " + window + "input MP7Q2K9", "click " + window + "gainBtn", "frames 5",
                "click " + window + "closeBtn", "frames 5");

            Assert.Contains(" label=\"code-used\"\n", screen);
            Assert.DoesNotContain(window, screen);
        }
    }
}
