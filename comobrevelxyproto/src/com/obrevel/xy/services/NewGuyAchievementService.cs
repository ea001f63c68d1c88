/*
 * Returns a new request for the action /newGuyAchievement/myAchievement on each call, with an
 * empty but non-null parameter list.
 */
using cn.gecko.broadcast;
using System.Collections.Generic;

namespace com.obrevel.xy.services {
    public class NewGuyAchievementService {
        public static GeneralRequest myAchievement() {
            GeneralRequest req = new GeneralRequest() { action = "/newGuyAchievement/myAchievement",
                xparams = new List<object>() { } };
            return req;
        }
    }
}
