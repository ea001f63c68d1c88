/*
 * Returns a new request for /playerConfig/surrenderMonster whose only parameter is the flag, boxed
 * as a bool.
 */
using cn.gecko.broadcast;
using System.Collections.Generic;

namespace com.obrevel.xy.services {
    public class PlayerConfigService {
        public static GeneralRequest surrenderMonster(bool surrenderMonster) {
            GeneralRequest req = new GeneralRequest() { action = "/playerConfig/surrenderMonster",
                xparams = new List<object>() { surrenderMonster } };
            return req;
        }
    }
}
