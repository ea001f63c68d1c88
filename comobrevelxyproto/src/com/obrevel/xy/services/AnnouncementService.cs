/*
 * Provides one factory that returns a new GeneralRequest for the announcement enter path with an
 * empty parameter list.
 */
using cn.gecko.broadcast;
using System.Collections.Generic;

namespace com.obrevel.xy.services {
    public class AnnouncementService {
        public static GeneralRequest enter() {
            GeneralRequest req = new GeneralRequest() { action = "/announcement/enter",
                xparams = new List<object>() { } };
            return req;
        }
    }
}
