/*
 * Each method returns a new request for one /scene action. Most take a single int id, while
 * planWalk and verifyWalk add coordinates that stay boxed as floats in the list. The methods keep
 * no state, so any order between them, such as walking after entering a scene, is left to the
 * caller.
 */
using cn.gecko.broadcast;
using System.Collections.Generic;

namespace com.obrevel.xy.services {
    public class SceneService {
        public static GeneralRequest enter(int sceneId) {
            GeneralRequest req = new GeneralRequest() { action = "/scene/enter",
                xparams = new List<object>() { sceneId } };
            return req;
        }

        /// <summary>
        /// deliver, transmit and enter all send the same one-element list of a scene id and differ
        /// only in the action.
        /// </summary>
        public static GeneralRequest deliver(int sceneId) {
            GeneralRequest req = new GeneralRequest() { action = "/scene/deliver",
                xparams = new List<object>() { sceneId } };
            return req;
        }

        public static GeneralRequest transmit(int sceneId) {
            GeneralRequest req = new GeneralRequest() { action = "/scene/transmit",
                xparams = new List<object>() { sceneId } };
            return req;
        }

        /// <summary>
        /// areaMap takes an area map id rather than a scene id, though the list has the same
        /// single-int shape.
        /// </summary>
        public static GeneralRequest areaMap(int areaMapId) {
            GeneralRequest req = new GeneralRequest() { action = "/scene/areaMap",
                xparams = new List<object>() { areaMapId } };
            return req;
        }

        public static GeneralRequest plot(int plotId) {
            GeneralRequest req = new GeneralRequest() { action = "/scene/plot",
                xparams = new List<object>() { plotId } };
            return req;
        }

        public static GeneralRequest talk(int npcId) {
            GeneralRequest req = new GeneralRequest() { action = "/scene/talk",
                xparams = new List<object>() { npcId } };
            return req;
        }

        /// <summary>
        /// The list holds sceneId, targetX and targetY in that order, with the two floats neither
        /// rounded nor range-checked.
        /// </summary>
        public static GeneralRequest planWalk(int sceneId, float targetX, float targetY) {
            GeneralRequest req = new GeneralRequest() { action = "/scene/planWalk",
                xparams = new List<object>() { sceneId, targetX, targetY } };
            return req;
        }

        /// <summary>
        /// verifyWalk sends sceneId, toX, toY and shotId in that order, four elements, one more
        /// than planWalk.
        /// </summary>
        public static GeneralRequest verifyWalk(int sceneId, float toX, float toY, int shotId) {
            GeneralRequest req = new GeneralRequest() { action = "/scene/verifyWalk",
                xparams = new List<object>() { sceneId, toX, toY, shotId } };
            return req;
        }
    }
}
