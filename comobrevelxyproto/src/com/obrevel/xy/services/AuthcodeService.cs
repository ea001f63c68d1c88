/*
 * Builds a request for the authcode gain path, passing strAuthcode through unchanged as its only
 * parameter, with no format or null check made here.
 */
using cn.gecko.broadcast;
using System.Collections.Generic;

namespace com.obrevel.xy.services {
    public class AuthcodeService {
        public static GeneralRequest gain(string strAuthcode) {
            GeneralRequest req = new GeneralRequest() { action = "/authcode/gain",
                xparams = new List<object>() { strAuthcode } };
            return req;
        }
    }
}
