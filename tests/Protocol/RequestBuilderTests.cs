/*
 * Checks that each static request builder returns a GeneralRequest with the expected action path
 * and with its arguments in xparams in the order they were passed. Distinct values (11, 12, "a",
 * "b") make any swap of two arguments fail.
 */
using System.Collections.Generic;
using cn.gecko.broadcast;
using com.obrevel.xy.services;
using Xunit;

namespace Tests.Protocol
{
    /// <summary>
    /// The request builders (com.obrevel.xy.services): action path and parameters in the order the
    /// method names them (distinct values, so a swap shows).
    /// </summary>
    public class RequestBuilderTests
    {
        /// <summary>
        /// Assert.Equal compares the two sequences item by item, so the order and the boxed type of
        /// each parameter both matter.
        /// </summary>
        private static void Check(GeneralRequest req, string action, params object[] xparams)
        {
            Assert.Equal(action, req.action);
            Assert.Equal(new List<object>(xparams), req.xparams);
        }

        [Fact]
        public void EachServiceGivesItsActionAndParametersInOrder()
        {
            Check(AchievementService.buy(11), "/achievement/buy", 11);
            Check(ActiveService.receive(11), "/active/receive", 11);
            Check(ActivityService.reward(11), "/activity/reward", 11);
            // A builder with no arguments must give an empty parameter list: Check with no extra
            // values expects exactly that.
            Check(AnnouncementService.enter(), "/announcement/enter");
            Check(AuthcodeService.gain("a"), "/authcode/gain", "a");
            Check(BackpackService.applyToPet(11, 12, "a"), "/backpack/applyToPet", 11, 12, "a");
            Check(BackpackService.move(11, 12), "/backpack/move", 11, 12);
            Check(BossActivityService.relive(), "/bossActivity/relive");
            Check(ChallengeService.echoInvite("a", true), "/challenge/echoInvite", "a", true);
            Check(ChatService.channelShow(11, 12, "a", "b"), "/chat/channelShow", 11, 12, "a", "b");
            Check(CheckInService.accumulateReward(11), "/checkIn/accumulateReward", 11);
            Check(CommandService.applyItem("a", 11, 12, "b"), "/command/applyItem", "a", 11, 12, "b");
            Check(CommandService.ai("a", 11, "b", 12), "/command/ai", "a", 11, "b", 12);
            Check(CopyService.challenge(11, 12), "/copy/challenge", 11, 12);
            Check(CornucopiaService.reward(11, 12), "/cornucopia/reward", 11, 12);
            Check(CrossService.scoreRank(), "/cross/scoreRank");
        }
    }
}
