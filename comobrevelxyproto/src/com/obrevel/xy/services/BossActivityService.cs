/*
 * Builds parameterless requests for the bossActivity paths hasActivity, quit, inspire and relive.
 * Every method returns a new GeneralRequest with an empty xparams list, so only the action path
 * tells them apart.
 */
using cn.gecko.broadcast;
using System.Collections.Generic;

namespace com.obrevel.xy.services {
    public class BossActivityService {
        /// <summary>
        /// Each call allocates a fresh request and list, so the caller may change a result without
        /// touching later ones.
        /// </summary>
        public static GeneralRequest hasActivity() {
            GeneralRequest req = new GeneralRequest() { action = "/bossActivity/hasActivity",
                xparams = new List<object>() { } };
            return req;
        }

        public static GeneralRequest quit() {
            GeneralRequest req = new GeneralRequest() { action = "/bossActivity/quit",
                xparams = new List<object>() { } };
            return req;
        }

        public static GeneralRequest inspire() {
            GeneralRequest req = new GeneralRequest() { action = "/bossActivity/inspire",
                xparams = new List<object>() { } };
            return req;
        }

        public static GeneralRequest relive() {
            GeneralRequest req = new GeneralRequest() { action = "/bossActivity/relive",
                xparams = new List<object>() { } };
            return req;
        }
    }
}
