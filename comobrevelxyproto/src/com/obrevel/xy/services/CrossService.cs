/*
 * Builds parameterless requests for the cross paths enter, signup, cancel and scoreRank. Each
 * returns a new GeneralRequest with an empty xparams list, so only the action path differs between
 * them.
 */
using cn.gecko.broadcast;
using System.Collections.Generic;

namespace com.obrevel.xy.services {
    public class CrossService {
        public static GeneralRequest enter() {
            GeneralRequest req = new GeneralRequest() { action = "/cross/enter",
                xparams = new List<object>() { } };
            return req;
        }

        public static GeneralRequest signup() {
            GeneralRequest req = new GeneralRequest() { action = "/cross/signup",
                xparams = new List<object>() { } };
            return req;
        }

        public static GeneralRequest cancel() {
            GeneralRequest req = new GeneralRequest() { action = "/cross/cancel",
                xparams = new List<object>() { } };
            return req;
        }

        public static GeneralRequest scoreRank() {
            GeneralRequest req = new GeneralRequest() { action = "/cross/scoreRank",
                xparams = new List<object>() { } };
            return req;
        }
    }
}
