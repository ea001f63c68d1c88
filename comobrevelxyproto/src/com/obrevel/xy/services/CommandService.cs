/*
 * Builds combat command requests, each returning a new GeneralRequest. Five of the six methods
 * start xparams with gameId and then round, followed by values specific to the action. flee sends
 * gameId alone. The commands argument is passed as an opaque string that nothing here parses.
 */
using cn.gecko.broadcast;
using System.Collections.Generic;

namespace com.obrevel.xy.services {
    public class CommandService {
        /// <summary>
        /// id and aiId are separate values, a string and then an int, placed after gameId and
        /// round.
        /// </summary>
        public static GeneralRequest ai(string gameId, int round, string id, int aiId) {
            GeneralRequest req = new GeneralRequest() { action = "/command/ai",
                xparams = new List<object>() { gameId, round, id, aiId } };
            return req;
        }

        public static GeneralRequest replacePet(string gameId, int round, string commands) {
            GeneralRequest req = new GeneralRequest() { action = "/command/replacePet",
                xparams = new List<object>() { gameId, round, commands } };
            return req;
        }

        public static GeneralRequest skillTarget(string gameId, int round, string commands) {
            GeneralRequest req = new GeneralRequest() { action = "/command/skillTarget",
                xparams = new List<object>() { gameId, round, commands } };
            return req;
        }

        public static GeneralRequest catchPet(string gameId, int round, string id) {
            GeneralRequest req = new GeneralRequest() { action = "/command/catchPet",
                xparams = new List<object>() { gameId, round, id } };
            return req;
        }

        /// <summary>
        /// The int itemIndex sits between round and the commands string; for example,
        /// applyItem("g", 2, 5, "x") yields ["g", 2, 5, "x"].
        /// </summary>
        public static GeneralRequest applyItem(string gameId, int round, int itemIndex, string commands) {
            GeneralRequest req = new GeneralRequest() { action = "/command/applyItem",
                xparams = new List<object>() { gameId, round, itemIndex, commands } };
            return req;
        }

        public static GeneralRequest flee(string gameId) {
            GeneralRequest req = new GeneralRequest() { action = "/command/flee",
                xparams = new List<object>() { gameId } };
            return req;
        }
    }
}
