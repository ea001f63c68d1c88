/*
 * Its static methods build friend requests. Each returns a new GeneralRequest whose action is the
 * method's /friend/ path and whose xparams hold the method's arguments in parameter order. Nothing
 * here sends the request or checks its values.
 */
using cn.gecko.broadcast;
using System.Collections.Generic;

namespace com.obrevel.xy.services {
    public class FriendService {
        public static GeneralRequest enter() {
            GeneralRequest req = new GeneralRequest() { action = "/friend/enter",
                xparams = new List<object>() { } };
            return req;
        }

        public static GeneralRequest randomPlayers() {
            GeneralRequest req = new GeneralRequest() { action = "/friend/randomPlayers",
                xparams = new List<object>() { } };
            return req;
        }

        public static GeneralRequest inviteByNickname(string nickname) {
            GeneralRequest req = new GeneralRequest() { action = "/friend/inviteByNickname",
                xparams = new List<object>() { nickname } };
            return req;
        }

        /// <summary>
        /// agree takes a mail id, not a friend id, unlike remove and donate.
        /// </summary>
        public static GeneralRequest agree(string mailId) {
            GeneralRequest req = new GeneralRequest() { action = "/friend/agree",
                xparams = new List<object>() { mailId } };
            return req;
        }

        public static GeneralRequest remove(string friendId) {
            GeneralRequest req = new GeneralRequest() { action = "/friend/remove",
                xparams = new List<object>() { friendId } };
            return req;
        }

        /// <summary>
        /// xparams becomes friendId, count, cash in that order; for example, ("f1", 5, true) gives
        /// ["f1", 5, true]. count is not range-checked.
        /// </summary>
        public static GeneralRequest donate(string friendId, int count, bool cash) {
            GeneralRequest req = new GeneralRequest() { action = "/friend/donate",
                xparams = new List<object>() { friendId, count, cash } };
            return req;
        }
    }
}
