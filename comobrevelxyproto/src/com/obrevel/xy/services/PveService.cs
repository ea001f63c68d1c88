/*
 * Returns a new request for /pve/tollgate whose one boxed int parameter is the tollgate index.
 */
using cn.gecko.broadcast;
using System.Collections.Generic;

namespace com.obrevel.xy.services {
    public class PveService {
        public static GeneralRequest tollgate(int tollgateIndex) {
            GeneralRequest req = new GeneralRequest() { action = "/pve/tollgate",
                xparams = new List<object>() { tollgateIndex } };
            return req;
        }
    }
}
