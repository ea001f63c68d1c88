/*
 * Builds cornucopia requests. meCornucopia has no parameters, cornucopia sends cornucopiaId, and
 * reward sends cornucopiaId followed by rewardDayIds.
 */
using cn.gecko.broadcast;
using System.Collections.Generic;

namespace com.obrevel.xy.services {
    public class CornucopiaService {
        public static GeneralRequest meCornucopia() {
            GeneralRequest req = new GeneralRequest() { action = "/cornucopia/meCornucopia",
                xparams = new List<object>() { } };
            return req;
        }

        public static GeneralRequest cornucopia(int cornucopiaId) {
            GeneralRequest req = new GeneralRequest() { action = "/cornucopia/cornucopia",
                xparams = new List<object>() { cornucopiaId } };
            return req;
        }

        /// <summary>
        /// rewardDayIds is a single int despite the plural name, so one call carries exactly one
        /// value after cornucopiaId.
        /// </summary>
        public static GeneralRequest reward(int cornucopiaId, int rewardDayIds) {
            GeneralRequest req = new GeneralRequest() { action = "/cornucopia/reward",
                xparams = new List<object>() { cornucopiaId, rewardDayIds } };
            return req;
        }
    }
}
