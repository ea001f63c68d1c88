/*
 * Returns a new request for /rank/receive whose single parameter is the rank type, sent unchecked.
 */
using cn.gecko.broadcast;
using System.Collections.Generic;

namespace com.obrevel.xy.services {
    public class RankService {
        public static GeneralRequest receive(int rankType) {
            GeneralRequest req = new GeneralRequest() { action = "/rank/receive",
                xparams = new List<object>() { rankType } };
            return req;
        }
    }
}
