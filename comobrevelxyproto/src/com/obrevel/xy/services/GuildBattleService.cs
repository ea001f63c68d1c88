/*
 * Its static methods build guild battle requests, each wrapping its /guildBattle/ action and
 * arguments in a new GeneralRequest. Only collect carries arguments; the others send an empty
 * xparams list.
 */
using cn.gecko.broadcast;
using System.Collections.Generic;

namespace com.obrevel.xy.services {
    public class GuildBattleService {
        public static GeneralRequest hasActivity() {
            GeneralRequest req = new GeneralRequest() { action = "/guildBattle/hasActivity",
                xparams = new List<object>() { } };
            return req;
        }

        public static GeneralRequest quit() {
            GeneralRequest req = new GeneralRequest() { action = "/guildBattle/quit",
                xparams = new List<object>() { } };
            return req;
        }

        /// <summary>
        /// Takes no group or gate id, so the request does not name which queue to leave.
        /// </summary>
        public static GeneralRequest leaveQueue() {
            GeneralRequest req = new GeneralRequest() { action = "/guildBattle/leaveQueue",
                xparams = new List<object>() { } };
            return req;
        }

        public static GeneralRequest playerRankList() {
            GeneralRequest req = new GeneralRequest() { action = "/guildBattle/playerRankList",
                xparams = new List<object>() { } };
            return req;
        }

        /// <summary>
        /// For example, collect(12, 3) yields [12, 3]. The order must keep npcId first, because the
        /// list carries no names, and neither value is range-checked here.
        /// </summary>
        public static GeneralRequest collect(int npcId, int pos) {
            GeneralRequest req = new GeneralRequest() { action = "/guildBattle/collect",
                xparams = new List<object>() { npcId, pos } };
            return req;
        }

        public static GeneralRequest guildRankList() {
            GeneralRequest req = new GeneralRequest() { action = "/guildBattle/guildRankList",
                xparams = new List<object>() { } };
            return req;
        }
    }
}
