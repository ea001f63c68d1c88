/*
 * Month card requests: enter takes no arguments, while checkBuy and reward both send one itemId.
 * Each returns a new GeneralRequest.
 */
using cn.gecko.broadcast;
using System.Collections.Generic;

namespace com.obrevel.xy.services {
    public class MonthCardService {
        public static GeneralRequest enter() {
            GeneralRequest req = new GeneralRequest() { action = "/monthCard/enter",
                xparams = new List<object>() { } };
            return req;
        }

        /// <summary>
        /// checkBuy and reward build identical xparams, [itemId], so only the action path tells
        /// them apart.
        /// </summary>
        public static GeneralRequest checkBuy(int itemId) {
            GeneralRequest req = new GeneralRequest() { action = "/monthCard/checkBuy",
                xparams = new List<object>() { itemId } };
            return req;
        }

        public static GeneralRequest reward(int itemId) {
            GeneralRequest req = new GeneralRequest() { action = "/monthCard/reward",
                xparams = new List<object>() { itemId } };
            return req;
        }
    }
}
