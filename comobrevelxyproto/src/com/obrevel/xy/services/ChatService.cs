/*
 * Builds chat requests. talk sends channelType, toId and message in that order, and channelShow
 * sends channelType, showType, showId and toId in that order.
 */
using cn.gecko.broadcast;
using System.Collections.Generic;

namespace com.obrevel.xy.services {
    public class ChatService {
        public static GeneralRequest talk(int channelType, string toId, string message) {
            GeneralRequest req = new GeneralRequest() { action = "/chat/talk",
                xparams = new List<object>() { channelType, toId, message } };
            return req;
        }

        /// <summary>
        /// toId is second in talk but last here, so any code reading xparams by index needs a
        /// different position for each action.
        /// </summary>
        public static GeneralRequest channelShow(int channelType, int showType, string showId, string toId) {
            GeneralRequest req = new GeneralRequest() { action = "/chat/channelShow",
                xparams = new List<object>() { channelType, showType, showId, toId } };
            return req;
        }
    }
}
