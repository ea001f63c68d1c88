/*
 * Builds a GeneralRequest for /example/ready with an empty, non-null xparams list.
 */
using cn.gecko.broadcast;
using System.Collections.Generic;

namespace com.obrevel.xy.services {
    public class ExampleService {
        public static GeneralRequest ready() {
            GeneralRequest req = new GeneralRequest() { action = "/example/ready",
                xparams = new List<object>() { } };
            return req;
        }
    }
}
