/*
 * Returns a new request for the action /newGuy/myNewGuyBenefit on each call, with an empty but
 * non-null parameter list.
 */
using cn.gecko.broadcast;
using System.Collections.Generic;

namespace com.obrevel.xy.services {
    public class NewGuyService {
        public static GeneralRequest myNewGuyBenefit() {
            GeneralRequest req = new GeneralRequest() { action = "/newGuy/myNewGuyBenefit",
                xparams = new List<object>() { } };
            return req;
        }
    }
}
