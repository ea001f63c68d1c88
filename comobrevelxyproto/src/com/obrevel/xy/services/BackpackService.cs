/*
 * Static factories for backpack actions, each returning a new GeneralRequest whose action is a
 * fixed path. The xparams list holds the method's arguments in their declared order. Most actions
 * address an item by its integer itemIndex. Because xparams is a plain list with no names,
 * position is the only thing tying each value to its meaning.
 */
using cn.gecko.broadcast;
using System.Collections.Generic;

namespace com.obrevel.xy.services {
    public class BackpackService {
        public static GeneralRequest getBackpack() {
            GeneralRequest req = new GeneralRequest() { action = "/backpack/getBackpack",
                xparams = new List<object>() { } };
            return req;
        }

        /// <summary>
        /// drop, sold, split and apply share one shape, itemIndex first and then a count, and both
        /// are int. Swapped arguments would still compile but put the values in the wrong
        /// positions.
        /// </summary>
        public static GeneralRequest drop(int itemIndex, int amount) {
            GeneralRequest req = new GeneralRequest() { action = "/backpack/drop",
                xparams = new List<object>() { itemIndex, amount } };
            return req;
        }

        public static GeneralRequest sold(int itemIndex, int amount) {
            GeneralRequest req = new GeneralRequest() { action = "/backpack/sold",
                xparams = new List<object>() { itemIndex, amount } };
            return req;
        }

        /// <summary>
        /// Sends the source index first and the destination index second; for example, move(3, 7)
        /// yields xparams [3, 7].
        /// </summary>
        public static GeneralRequest move(int itemIndex, int toIndex) {
            GeneralRequest req = new GeneralRequest() { action = "/backpack/move",
                xparams = new List<object>() { itemIndex, toIndex } };
            return req;
        }

        public static GeneralRequest split(int itemIndex, int splitCount) {
            GeneralRequest req = new GeneralRequest() { action = "/backpack/split",
                xparams = new List<object>() { itemIndex, splitCount } };
            return req;
        }

        public static GeneralRequest sort() {
            GeneralRequest req = new GeneralRequest() { action = "/backpack/sort",
                xparams = new List<object>() { } };
            return req;
        }

        /// <summary>
        /// size is passed as given; no range or sign check is made here.
        /// </summary>
        public static GeneralRequest expandCapability(int size) {
            GeneralRequest req = new GeneralRequest() { action = "/backpack/expandCapability",
                xparams = new List<object>() { size } };
            return req;
        }

        public static GeneralRequest apply(int itemIndex, int count) {
            GeneralRequest req = new GeneralRequest() { action = "/backpack/apply",
                xparams = new List<object>() { itemIndex, count } };
            return req;
        }

        public static GeneralRequest autoMaxBackpack() {
            GeneralRequest req = new GeneralRequest() { action = "/backpack/autoMaxBackpack",
                xparams = new List<object>() { } };
            return req;
        }

        /// <summary>
        /// Mixes two ints and a string in one List&lt;object&gt;. The ints are boxed, and each
        /// value keeps its own type, giving xparams [itemIndex, count, petId].
        /// </summary>
        public static GeneralRequest applyToPet(int itemIndex, int count, string petId) {
            GeneralRequest req = new GeneralRequest() { action = "/backpack/applyToPet",
                xparams = new List<object>() { itemIndex, count, petId } };
            return req;
        }
    }
}
