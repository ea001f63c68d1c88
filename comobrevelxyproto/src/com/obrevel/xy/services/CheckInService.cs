/*
 * Factories for the checkIn paths, each returning a new GeneralRequest. Four of the five send an
 * empty parameter list, and only accumulateReward carries a value, the int days.
 */
using cn.gecko.broadcast;
using System.Collections.Generic;

namespace com.obrevel.xy.services {
    public class CheckInService {
        /// <summary>
        /// myCheckIn, dailyReward, dailyShareReward and fill differ only by their action path.
        /// </summary>
        public static GeneralRequest myCheckIn() {
            GeneralRequest req = new GeneralRequest() { action = "/checkIn/myCheckIn",
                xparams = new List<object>() { } };
            return req;
        }

        public static GeneralRequest dailyReward() {
            GeneralRequest req = new GeneralRequest() { action = "/checkIn/dailyReward",
                xparams = new List<object>() { } };
            return req;
        }

        public static GeneralRequest dailyShareReward() {
            GeneralRequest req = new GeneralRequest() { action = "/checkIn/dailyShareReward",
                xparams = new List<object>() { } };
            return req;
        }

        /// <summary>
        /// days is sent as given, with no check for zero or negative values here; for example,
        /// accumulateReward(7) yields xparams [7].
        /// </summary>
        public static GeneralRequest accumulateReward(int days) {
            GeneralRequest req = new GeneralRequest() { action = "/checkIn/accumulateReward",
                xparams = new List<object>() { days } };
            return req;
        }

        public static GeneralRequest fill() {
            GeneralRequest req = new GeneralRequest() { action = "/checkIn/fill",
                xparams = new List<object>() { } };
            return req;
        }
    }
}
