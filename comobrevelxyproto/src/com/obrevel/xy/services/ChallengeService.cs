/*
 * Static factories for challenge actions, each returning a new GeneralRequest with a fixed path
 * and positional xparams. Eight of the thirteen methods take no arguments. The other five carry
 * one string id as their first parameter, and echoInvite adds a bool after it.
 */
using cn.gecko.broadcast;
using System.Collections.Generic;

namespace com.obrevel.xy.services {
    public class ChallengeService {
        public static GeneralRequest enter() {
            GeneralRequest req = new GeneralRequest() { action = "/challenge/enter",
                xparams = new List<object>() { } };
            return req;
        }

        public static GeneralRequest quit() {
            GeneralRequest req = new GeneralRequest() { action = "/challenge/quit",
                xparams = new List<object>() { } };
            return req;
        }

        /// <summary>
        /// start calls its argument playerId, while invite, cancelInvite, echoInvite and
        /// manualStart call theirs targetId; each is one string in the first position.
        /// </summary>
        public static GeneralRequest start(string playerId) {
            GeneralRequest req = new GeneralRequest() { action = "/challenge/start",
                xparams = new List<object>() { playerId } };
            return req;
        }

        /// <summary>
        /// The three refresh methods differ only by path, and none of them passes a parameter.
        /// </summary>
        public static GeneralRequest refreshHeroRank() {
            GeneralRequest req = new GeneralRequest() { action = "/challenge/refreshHeroRank",
                xparams = new List<object>() { } };
            return req;
        }

        public static GeneralRequest refreshMineChallenge() {
            GeneralRequest req = new GeneralRequest() { action = "/challenge/refreshMineChallenge",
                xparams = new List<object>() { } };
            return req;
        }

        public static GeneralRequest refreshChallengeList() {
            GeneralRequest req = new GeneralRequest() { action = "/challenge/refreshChallengeList",
                xparams = new List<object>() { } };
            return req;
        }

        public static GeneralRequest challengeList() {
            GeneralRequest req = new GeneralRequest() { action = "/challenge/challengeList",
                xparams = new List<object>() { } };
            return req;
        }

        public static GeneralRequest speedup() {
            GeneralRequest req = new GeneralRequest() { action = "/challenge/speedup",
                xparams = new List<object>() { } };
            return req;
        }

        public static GeneralRequest invite(string targetId) {
            GeneralRequest req = new GeneralRequest() { action = "/challenge/invite",
                xparams = new List<object>() { targetId } };
            return req;
        }

        public static GeneralRequest cancelInvite(string targetId) {
            GeneralRequest req = new GeneralRequest() { action = "/challenge/cancelInvite",
                xparams = new List<object>() { targetId } };
            return req;
        }

        /// <summary>
        /// The bool accept is boxed after targetId; for example, echoInvite("p1", true) yields
        /// xparams ["p1", true].
        /// </summary>
        public static GeneralRequest echoInvite(string targetId, bool accept) {
            GeneralRequest req = new GeneralRequest() { action = "/challenge/echoInvite",
                xparams = new List<object>() { targetId, accept } };
            return req;
        }

        public static GeneralRequest manualStart(string targetId) {
            GeneralRequest req = new GeneralRequest() { action = "/challenge/manualStart",
                xparams = new List<object>() { targetId } };
            return req;
        }

        /// <summary>
        /// bought sends no count or id, so the action path is the whole content of the request.
        /// </summary>
        public static GeneralRequest bought() {
            GeneralRequest req = new GeneralRequest() { action = "/challenge/bought",
                xparams = new List<object>() { } };
            return req;
        }
    }
}
