/*
 * Builds gold welfare requests: welfare takes no arguments, and reward puts welfareId in as the
 * single xparams entry. Both return a new GeneralRequest and send nothing.
 */
using cn.gecko.broadcast;
using System.Collections.Generic;

namespace com.obrevel.xy.services {
    public class GoldWelfareService {
        public static GeneralRequest welfare() {
            GeneralRequest req = new GeneralRequest() { action = "/goldWelfare/welfare",
                xparams = new List<object>() { } };
            return req;
        }

        public static GeneralRequest reward(int welfareId) {
            GeneralRequest req = new GeneralRequest() { action = "/goldWelfare/reward",
                xparams = new List<object>() { welfareId } };
            return req;
        }
    }
}
