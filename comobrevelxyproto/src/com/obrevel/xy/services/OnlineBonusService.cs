/*
 * Both methods return a new request with an empty, non-null parameter list. They differ only in
 * the action, /onlineBonus/onlineBonus or /onlineBonus/receive.
 */
using cn.gecko.broadcast;
using System.Collections.Generic;

namespace com.obrevel.xy.services {
    public class OnlineBonusService {
        public static GeneralRequest onlineBonus() {
            GeneralRequest req = new GeneralRequest() { action = "/onlineBonus/onlineBonus",
                xparams = new List<object>() { } };
            return req;
        }

        public static GeneralRequest receive() {
            GeneralRequest req = new GeneralRequest() { action = "/onlineBonus/receive",
                xparams = new List<object>() { } };
            return req;
        }
    }
}
