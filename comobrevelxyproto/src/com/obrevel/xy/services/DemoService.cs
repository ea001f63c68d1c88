/*
 * Builds a GeneralRequest for /demo/ready, without sending it, whose xparams hold soldierLine then
 * soldierLine2 in that order.
 */
using cn.gecko.broadcast;
using System.Collections.Generic;

namespace com.obrevel.xy.services {
    public class DemoService {
        public static GeneralRequest ready(string soldierLine, string soldierLine2) {
            GeneralRequest req = new GeneralRequest() { action = "/demo/ready",
                xparams = new List<object>() { soldierLine, soldierLine2 } };
            return req;
        }
    }
}
