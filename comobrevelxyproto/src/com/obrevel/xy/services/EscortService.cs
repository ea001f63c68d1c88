/*
 * Its static methods build escort requests. Each method returns a new GeneralRequest with a fixed
 * action path and puts its arguments into xparams in parameter order; none of them sends anything.
 */
using cn.gecko.broadcast;
using System.Collections.Generic;

namespace com.obrevel.xy.services {
    public class EscortService {
        public static GeneralRequest getEscortDto() {
            GeneralRequest req = new GeneralRequest() { action = "/escort/getEscortDto",
                xparams = new List<object>() { } };
            return req;
        }

        public static GeneralRequest refershTools() {
            GeneralRequest req = new GeneralRequest() { action = "/escort/refershTools",
                xparams = new List<object>() { } };
            return req;
        }

        /// <summary>
        /// A null targetId is stored as a null element, since nothing is checked here.
        /// </summary>
        public static GeneralRequest rob(string targetId) {
            GeneralRequest req = new GeneralRequest() { action = "/escort/rob",
                xparams = new List<object>() { targetId } };
            return req;
        }

        /// <summary>
        /// isSecure is boxed as a bool object inside xparams.
        /// </summary>
        public static GeneralRequest startEscort(bool isSecure) {
            GeneralRequest req = new GeneralRequest() { action = "/escort/startEscort",
                xparams = new List<object>() { isSecure } };
            return req;
        }
    }
}
