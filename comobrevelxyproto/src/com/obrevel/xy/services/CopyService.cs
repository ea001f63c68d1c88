/*
 * Factories for the copy paths, each returning a new GeneralRequest. openCopy and vipBuy send
 * copyId alone, and challenge sends copyId then copyType. copys, quitCopySchedule and pauseCopy
 * send empty lists.
 */
using cn.gecko.broadcast;
using System.Collections.Generic;

namespace com.obrevel.xy.services {
    public class CopyService {
        public static GeneralRequest copys() {
            GeneralRequest req = new GeneralRequest() { action = "/copy/copys",
                xparams = new List<object>() { } };
            return req;
        }

        public static GeneralRequest openCopy(int copyId) {
            GeneralRequest req = new GeneralRequest() { action = "/copy/openCopy",
                xparams = new List<object>() { copyId } };
            return req;
        }

        /// <summary>
        /// copyId and copyType are both int, so swapped arguments still compile; for example,
        /// challenge(12, 1) yields xparams [12, 1].
        /// </summary>
        public static GeneralRequest challenge(int copyId, int copyType) {
            GeneralRequest req = new GeneralRequest() { action = "/copy/challenge",
                xparams = new List<object>() { copyId, copyType } };
            return req;
        }

        public static GeneralRequest vipBuy(int copyId) {
            GeneralRequest req = new GeneralRequest() { action = "/copy/vipBuy",
                xparams = new List<object>() { copyId } };
            return req;
        }

        /// <summary>
        /// quitCopySchedule and pauseCopy name no copy, so the path alone carries the request.
        /// </summary>
        public static GeneralRequest quitCopySchedule() {
            GeneralRequest req = new GeneralRequest() { action = "/copy/quitCopySchedule",
                xparams = new List<object>() { } };
            return req;
        }

        public static GeneralRequest pauseCopy() {
            GeneralRequest req = new GeneralRequest() { action = "/copy/pauseCopy",
                xparams = new List<object>() { } };
            return req;
        }
    }
}
