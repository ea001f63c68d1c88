/*
 * Builds requests, taking no arguments, for the two fairyland actions. Each call returns a new
 * GeneralRequest with its own empty xparams list, so a caller can add to one list without touching
 * another.
 */
using cn.gecko.broadcast;
using System.Collections.Generic;

namespace com.obrevel.xy.services {
    public class FairylandService {
        public static GeneralRequest fairyland() {
            GeneralRequest req = new GeneralRequest() { action = "/fairyland/fairyland",
                xparams = new List<object>() { } };
            return req;
        }

        public static GeneralRequest myFairyland() {
            GeneralRequest req = new GeneralRequest() { action = "/fairyland/myFairyland",
                xparams = new List<object>() { } };
            return req;
        }
    }
}
