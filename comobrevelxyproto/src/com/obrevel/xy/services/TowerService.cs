/*
 * Each of the three methods returns a new request for one /tower action, and all three send an
 * empty, non-null parameter list, so only the action tells them apart.
 */
using cn.gecko.broadcast;
using System.Collections.Generic;

namespace com.obrevel.xy.services {
    public class TowerService {
        /// <summary>
        /// Each call makes a new request object, so changing one returned request leaves the others
        /// untouched.
        /// </summary>
        public static GeneralRequest info() {
            GeneralRequest req = new GeneralRequest() { action = "/tower/info",
                xparams = new List<object>() { } };
            return req;
        }

        public static GeneralRequest showAutoGameReport() {
            GeneralRequest req = new GeneralRequest() { action = "/tower/showAutoGameReport",
                xparams = new List<object>() { } };
            return req;
        }

        public static GeneralRequest rankList() {
            GeneralRequest req = new GeneralRequest() { action = "/tower/rankList",
                xparams = new List<object>() { } };
            return req;
        }
    }
}
