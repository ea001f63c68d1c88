using cn.gecko.broadcast;
using System.Collections.Generic;

namespace com.obrevel.xy.services {
    public class ShopService {
        public static GeneralRequest innerBuy(int innerBuyId) {
            GeneralRequest req = new GeneralRequest() { action = "/shop/innerBuy",
                xparams = new List<object>() { innerBuyId } };
            return req;
        }
    }
}
