/*
 * Its static methods build guild requests for creation, joining, invitations, alliances, the holy
 * tree, listing and approvals. Each returns a new GeneralRequest with its /guild/ action and its
 * arguments in xparams in parameter order; nothing is sent or validated here.
 */
using cn.gecko.broadcast;
using System.Collections.Generic;

namespace com.obrevel.xy.services {
    public class GuildService {
        /// <summary>
        /// guildName is sent as given, with no trimming and no length check.
        /// </summary>
        public static GeneralRequest createNewGuild(string guildName) {
            GeneralRequest req = new GeneralRequest() { action = "/guild/createNewGuild",
                xparams = new List<object>() { guildName } };
            return req;
        }

        public static GeneralRequest applyJoin(string guildId) {
            GeneralRequest req = new GeneralRequest() { action = "/guild/applyJoin",
                xparams = new List<object>() { guildId } };
            return req;
        }

        /// <summary>
        /// invitaPlayerId comes before accept in xparams. This is the reverse of approval and
        /// approvalAlliance, which put the bool first.
        /// </summary>
        public static GeneralRequest inviteCallBack(string invitaPlayerId, bool accept) {
            GeneralRequest req = new GeneralRequest() { action = "/guild/inviteCallBack",
                xparams = new List<object>() { invitaPlayerId, accept } };
            return req;
        }

        /// <summary>
        /// ally, applyJoin and dismissAlliance each send the bare guildId string as their only
        /// entry.
        /// </summary>
        public static GeneralRequest ally(string guildId) {
            GeneralRequest req = new GeneralRequest() { action = "/guild/ally",
                xparams = new List<object>() { guildId } };
            return req;
        }

        /// <summary>
        /// agree goes first, then guildId; for example, approvalAlliance(true, "g") yields [true,
        /// "g"].
        /// </summary>
        public static GeneralRequest approvalAlliance(bool agree, string guildId) {
            GeneralRequest req = new GeneralRequest() { action = "/guild/approvalAlliance",
                xparams = new List<object>() { agree, guildId } };
            return req;
        }

        public static GeneralRequest dismissAlliance(string guildId) {
            GeneralRequest req = new GeneralRequest() { action = "/guild/dismissAlliance",
                xparams = new List<object>() { guildId } };
            return req;
        }

        /// <summary>
        /// holyTreeDto, holyTreeUpGrade and pickFruit name no tree, and each sends an empty xparams
        /// list.
        /// </summary>
        public static GeneralRequest holyTreeDto() {
            GeneralRequest req = new GeneralRequest() { action = "/guild/holyTreeDto",
                xparams = new List<object>() { } };
            return req;
        }

        /// <summary>
        /// type is passed through unchecked as the only xparams entry.
        /// </summary>
        public static GeneralRequest holyTreeGrowth(int type) {
            GeneralRequest req = new GeneralRequest() { action = "/guild/holyTreeGrowth",
                xparams = new List<object>() { type } };
            return req;
        }

        public static GeneralRequest holyTreeUpGrade() {
            GeneralRequest req = new GeneralRequest() { action = "/guild/holyTreeUpGrade",
                xparams = new List<object>() { } };
            return req;
        }

        public static GeneralRequest pickFruit() {
            GeneralRequest req = new GeneralRequest() { action = "/guild/pickFruit",
                xparams = new List<object>() { } };
            return req;
        }

        public static GeneralRequest enter() {
            GeneralRequest req = new GeneralRequest() { action = "/guild/enter",
                xparams = new List<object>() { } };
            return req;
        }

        /// <summary>
        /// pageIndex goes into xparams unchanged; no paging base or bounds are applied here.
        /// </summary>
        public static GeneralRequest guildList(int pageIndex) {
            GeneralRequest req = new GeneralRequest() { action = "/guild/guildList",
                xparams = new List<object>() { pageIndex } };
            return req;
        }

        /// <summary>
        /// Same shape as approvalAlliance but with a player id, so xparams is [agree, playerId].
        /// </summary>
        public static GeneralRequest approval(bool agree, string playerId) {
            GeneralRequest req = new GeneralRequest() { action = "/guild/approval",
                xparams = new List<object>() { agree, playerId } };
            return req;
        }
    }
}
