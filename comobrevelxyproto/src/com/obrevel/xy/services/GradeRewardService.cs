/*
 * Builds grade reward requests: myGradeRewardDto takes no arguments, while gradeReward sends a
 * single gradeRewardId in xparams. Each call creates a fresh GeneralRequest and list and does not
 * send them.
 */
using cn.gecko.broadcast;
using System.Collections.Generic;

namespace com.obrevel.xy.services {
    public class GradeRewardService {
        public static GeneralRequest myGradeRewardDto() {
            GeneralRequest req = new GeneralRequest() { action = "/gradeReward/myGradeRewardDto",
                xparams = new List<object>() { } };
            return req;
        }

        public static GeneralRequest gradeReward(int gradeRewardId) {
            GeneralRequest req = new GeneralRequest() { action = "/gradeReward/gradeReward",
                xparams = new List<object>() { gradeRewardId } };
            return req;
        }
    }
}
