/*
 * Builds requests for the activity enter and reward paths. Each call returns a new GeneralRequest
 * with its own list, so changing one result never affects another.
 */
using cn.gecko.broadcast;
using System.Collections.Generic;

namespace com.obrevel.xy.services {
    public class ActivityService {
        public static GeneralRequest enter() {
            GeneralRequest req = new GeneralRequest() { action = "/activity/enter",
                xparams = new List<object>() { } };
            return req;
        }

        public static GeneralRequest reward(int activityId) {
            GeneralRequest req = new GeneralRequest() { action = "/activity/reward",
                xparams = new List<object>() { activityId } };
            return req;
        }
    }
}
