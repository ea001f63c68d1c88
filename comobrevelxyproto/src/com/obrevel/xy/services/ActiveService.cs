/*
 * Builds GeneralRequest objects for the two active paths: info has an empty parameter list, and
 * receive carries activeEventId as its only parameter.
 */
using cn.gecko.broadcast;
using System.Collections.Generic;

namespace com.obrevel.xy.services {
    public class ActiveService {
        public static GeneralRequest info() {
            GeneralRequest req = new GeneralRequest() { action = "/active/info",
                xparams = new List<object>() { } };
            return req;
        }

        public static GeneralRequest receive(int activeEventId) {
            GeneralRequest req = new GeneralRequest() { action = "/active/receive",
                xparams = new List<object>() { activeEventId } };
            return req;
        }
    }
}
