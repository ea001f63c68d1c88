/*
 * Each method returns a new request for one /talent action. Only upgrade carries a parameter, the
 * talent id, while enter and reset send empty, non-null lists.
 */
using cn.gecko.broadcast;
using System.Collections.Generic;

namespace com.obrevel.xy.services {
    public class TalentService {
        public static GeneralRequest enter() {
            GeneralRequest req = new GeneralRequest() { action = "/talent/enter",
                xparams = new List<object>() { } };
            return req;
        }

        /// <summary>
        /// The talent id is boxed as the list's only element and is sent unchecked.
        /// </summary>
        public static GeneralRequest upgrade(int talentId) {
            GeneralRequest req = new GeneralRequest() { action = "/talent/upgrade",
                xparams = new List<object>() { talentId } };
            return req;
        }

        public static GeneralRequest reset() {
            GeneralRequest req = new GeneralRequest() { action = "/talent/reset",
                xparams = new List<object>() { } };
            return req;
        }
    }
}
