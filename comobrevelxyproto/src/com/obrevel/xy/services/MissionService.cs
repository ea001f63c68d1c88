/*
 * Mission requests plus four state constants numbered 0 to 3. Each method returns a new
 * GeneralRequest with its /mission/ action. accept, submit, drop and autoFinish send missionId as
 * the only xparams entry, and the cycle and enter calls send none.
 */
using cn.gecko.broadcast;
using System.Collections.Generic;

namespace com.obrevel.xy.services {
    public class MissionService {
        /// <summary>
        /// The state codes rise in order: NOT_STARTED 0, ON_GOING 1, CAN_BE_SUBMITTED 2, COMPLETED
        /// 3. The request builders here do not read them.
        /// </summary>
        public const int NOT_STARTED = 0;
        public const int ON_GOING = 1;
        public const int CAN_BE_SUBMITTED = 2;
        public const int COMPLETED = 3;

        public static GeneralRequest accept(int missionId) {
            GeneralRequest req = new GeneralRequest() { action = "/mission/accept",
                xparams = new List<object>() { missionId } };
            return req;
        }

        /// <summary>
        /// submit carries only missionId and checks no state code before building the request.
        /// </summary>
        public static GeneralRequest submit(int missionId) {
            GeneralRequest req = new GeneralRequest() { action = "/mission/submit",
                xparams = new List<object>() { missionId } };
            return req;
        }

        public static GeneralRequest drop(int missionId) {
            GeneralRequest req = new GeneralRequest() { action = "/mission/drop",
                xparams = new List<object>() { missionId } };
            return req;
        }

        public static GeneralRequest autoFinish(int missionId) {
            GeneralRequest req = new GeneralRequest() { action = "/mission/autoFinish",
                xparams = new List<object>() { missionId } };
            return req;
        }

        /// <summary>
        /// openCycleRefresh, cycleRefresh and rewardCycleRefresh are three separate actions, each
        /// with empty xparams. Which one to send, and in what order, is left to the caller.
        /// </summary>
        public static GeneralRequest openCycleRefresh() {
            GeneralRequest req = new GeneralRequest() { action = "/mission/openCycleRefresh",
                xparams = new List<object>() { } };
            return req;
        }

        public static GeneralRequest cycleRefresh() {
            GeneralRequest req = new GeneralRequest() { action = "/mission/cycleRefresh",
                xparams = new List<object>() { } };
            return req;
        }

        public static GeneralRequest rewardCycleRefresh() {
            GeneralRequest req = new GeneralRequest() { action = "/mission/rewardCycleRefresh",
                xparams = new List<object>() { } };
            return req;
        }

        public static GeneralRequest enter() {
            GeneralRequest req = new GeneralRequest() { action = "/mission/enter",
                xparams = new List<object>() { } };
            return req;
        }
    }
}
