/*
 * Static factories that each build a new GeneralRequest naming an achievement action path and its
 * positional xparams. Nothing is sent here; the caller decides when to dispatch the returned
 * object.
 */
using cn.gecko.broadcast;
using System.Collections.Generic;

namespace com.obrevel.xy.services {
    public class AchievementService {
        public static GeneralRequest info() {
            GeneralRequest req = new GeneralRequest() { action = "/achievement/info",
                xparams = new List<object>() { } };
            return req;
        }

        /// <summary>
        /// rewardId is boxed into the object list as its only element, giving xparams [rewardId].
        /// </summary>
        public static GeneralRequest buy(int rewardId) {
            GeneralRequest req = new GeneralRequest() { action = "/achievement/buy",
                xparams = new List<object>() { rewardId } };
            return req;
        }

        public static GeneralRequest rewardInfo() {
            GeneralRequest req = new GeneralRequest() { action = "/achievement/rewardInfo",
                xparams = new List<object>() { } };
            return req;
        }
    }
}
