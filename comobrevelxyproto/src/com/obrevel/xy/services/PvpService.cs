/*
 * Each method returns a new request for one /pvp action, keyed on a target id passed as a string.
 */
using cn.gecko.broadcast;
using System.Collections.Generic;

namespace com.obrevel.xy.services {
    public class PvpService {
        public static GeneralRequest pvp(string targetId) {
            GeneralRequest req = new GeneralRequest() { action = "/pvp/pvp",
                xparams = new List<object>() { targetId } };
            return req;
        }

        /// <summary>
        /// The list holds targetId followed by the accept flag as a boxed bool, in that order.
        /// </summary>
        public static GeneralRequest echoInvite(string targetId, bool accept) {
            GeneralRequest req = new GeneralRequest() { action = "/pvp/echoInvite",
                xparams = new List<object>() { targetId, accept } };
            return req;
        }
    }
}
