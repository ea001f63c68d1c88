/*
 * Each method returns a new request for one /plot action with a single boxed int parameter.
 * record, doing and end all take a plot id, and the methods differ only in the action.
 */
using cn.gecko.broadcast;
using System.Collections.Generic;

namespace com.obrevel.xy.services {
    public class PlotService {
        public static GeneralRequest record(int plotId) {
            GeneralRequest req = new GeneralRequest() { action = "/plot/record",
                xparams = new List<object>() { plotId } };
            return req;
        }

        public static GeneralRequest doing(int plotId) {
            GeneralRequest req = new GeneralRequest() { action = "/plot/doing",
                xparams = new List<object>() { plotId } };
            return req;
        }

        public static GeneralRequest end(int plotId) {
            GeneralRequest req = new GeneralRequest() { action = "/plot/end",
                xparams = new List<object>() { plotId } };
            return req;
        }

        /// <summary>
        /// ready takes a plain int named param rather than a plot id, and it is sent unchecked.
        /// </summary>
        public static GeneralRequest ready(int param) {
            GeneralRequest req = new GeneralRequest() { action = "/plot/ready",
                xparams = new List<object>() { param } };
            return req;
        }
    }
}
