/*
 * Each method returns a new request for one /petEquipment action, with its arguments placed in
 * xparams in parameter order. Only that position tells the values apart, so reordering a method's
 * parameters changes what the request carries. No argument is checked or converted here.
 */
using cn.gecko.broadcast;
using System.Collections.Generic;

namespace com.obrevel.xy.services {
    public class PetEquipmentService {
        /// <summary>
        /// itemIndexes goes in as one string and is not split or parsed here, so its format is up
        /// to the caller; takeoff passes uniqueIds the same way.
        /// </summary>
        public static GeneralRequest wear(string petId, string itemIndexes) {
            GeneralRequest req = new GeneralRequest() { action = "/petEquipment/wear",
                xparams = new List<object>() { petId, itemIndexes } };
            return req;
        }

        public static GeneralRequest takeoff(string petId, string uniqueIds) {
            GeneralRequest req = new GeneralRequest() { action = "/petEquipment/takeoff",
                xparams = new List<object>() { petId, uniqueIds } };
            return req;
        }

        /// <summary>
        /// Unlike wear, the item here is a single int index, so the list holds a string followed by
        /// two boxed ints.
        /// </summary>
        public static GeneralRequest embedGem(string uniqueId, int itemIndex, int position) {
            GeneralRequest req = new GeneralRequest() { action = "/petEquipment/embedGem",
                xparams = new List<object>() { uniqueId, itemIndex, position } };
            return req;
        }

        /// <summary>
        /// The old position comes before the new one, and swapping them would reverse the move.
        /// </summary>
        public static GeneralRequest moveGem(string uniqueId, int oldPosition, int newPosition) {
            GeneralRequest req = new GeneralRequest() { action = "/petEquipment/moveGem",
                xparams = new List<object>() { uniqueId, oldPosition, newPosition } };
            return req;
        }

        public static GeneralRequest pickGem(string uniqueId, int position) {
            GeneralRequest req = new GeneralRequest() { action = "/petEquipment/pickGem",
                xparams = new List<object>() { uniqueId, position } };
            return req;
        }

        /// <summary>
        /// Here lockedIds is one unparsed string, and useCash goes in as a boxed bool in third
        /// place.
        /// </summary>
        public static GeneralRequest refresh(string uniqueId, string lockedIds, bool useCash) {
            GeneralRequest req = new GeneralRequest() { action = "/petEquipment/refresh",
                xparams = new List<object>() { uniqueId, lockedIds, useCash } };
            return req;
        }
    }
}
