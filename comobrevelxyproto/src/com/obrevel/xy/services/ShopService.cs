/*
 * Each method returns a new request for one /shop action, with its arguments as boxed ints in
 * parameter order. No value is checked here, so a count of zero or below is sent as given.
 */
using cn.gecko.broadcast;
using System.Collections.Generic;

namespace com.obrevel.xy.services {
    public class ShopService {
        public static GeneralRequest innerBuy(int innerBuyId) {
            GeneralRequest req = new GeneralRequest() { action = "/shop/innerBuy",
                xparams = new List<object>() { innerBuyId } };
            return req;
        }

        /// <summary>
        /// buyMallItem and buy below send the same pair, an id then a count, and differ only in the
        /// action.
        /// </summary>
        public static GeneralRequest buyMallItem(int mallItemId, int count) {
            GeneralRequest req = new GeneralRequest() { action = "/shop/buyMallItem",
                xparams = new List<object>() { mallItemId, count } };
            return req;
        }

        public static GeneralRequest buy(int shopItemId, int count) {
            GeneralRequest req = new GeneralRequest() { action = "/shop/buy",
                xparams = new List<object>() { shopItemId, count } };
            return req;
        }

        /// <summary>
        /// buyRandom puts shopId, randomIndex and count in that order.
        /// </summary>
        public static GeneralRequest buyRandom(int shopId, int randomIndex, int count) {
            GeneralRequest req = new GeneralRequest() { action = "/shop/buyRandom",
                xparams = new List<object>() { shopId, randomIndex, count } };
            return req;
        }

        public static GeneralRequest buySilver(int silver) {
            GeneralRequest req = new GeneralRequest() { action = "/shop/buySilver",
                xparams = new List<object>() { silver } };
            return req;
        }

        /// <summary>
        /// mall takes a shop id, as buyRandom does, but sends it alone.
        /// </summary>
        public static GeneralRequest mall(int shopId) {
            GeneralRequest req = new GeneralRequest() { action = "/shop/mall",
                xparams = new List<object>() { shopId } };
            return req;
        }
    }
}
