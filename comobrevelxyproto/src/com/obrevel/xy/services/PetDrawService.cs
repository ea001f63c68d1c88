/*
 * Each method returns a new request for one /petDraw action. Only call carries a parameter, while
 * enter and exit send empty lists. The methods keep no state, so the order of enter, call and exit
 * is left to the caller.
 */
using cn.gecko.broadcast;
using System.Collections.Generic;

namespace com.obrevel.xy.services {
    public class PetDrawService {
        /// <summary>
        /// The type is boxed as the list's single element and is sent unchecked.
        /// </summary>
        public static GeneralRequest call(int type) {
            GeneralRequest req = new GeneralRequest() { action = "/petDraw/call",
                xparams = new List<object>() { type } };
            return req;
        }

        public static GeneralRequest exit() {
            GeneralRequest req = new GeneralRequest() { action = "/petDraw/exit",
                xparams = new List<object>() { } };
            return req;
        }

        public static GeneralRequest enter() {
            GeneralRequest req = new GeneralRequest() { action = "/petDraw/enter",
                xparams = new List<object>() { } };
            return req;
        }
    }
}
