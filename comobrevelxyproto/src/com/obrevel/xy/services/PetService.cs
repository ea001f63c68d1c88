/*
 * Each method returns a new request for one /pet action, with its arguments placed in xparams in
 * parameter order, and getPetCage sends an empty list. No argument is checked, so a null petId
 * becomes a null element of the list. The methods keep no state, and any order between the calls
 * is left to the caller.
 */
using cn.gecko.broadcast;
using System.Collections.Generic;

namespace com.obrevel.xy.services {
    public class PetService {
        public static GeneralRequest view(string petId) {
            GeneralRequest req = new GeneralRequest() { action = "/pet/view",
                xparams = new List<object>() { petId } };
            return req;
        }

        public static GeneralRequest drop(string petId) {
            GeneralRequest req = new GeneralRequest() { action = "/pet/drop",
                xparams = new List<object>() { petId } };
            return req;
        }

        /// <summary>
        /// lineupInfo goes in whole as one string, and allocate below passes its second string the
        /// same way; any structure inside either is neither built nor checked here.
        /// </summary>
        public static GeneralRequest lineupUpdate(string lineupInfo) {
            GeneralRequest req = new GeneralRequest() { action = "/pet/lineupUpdate",
                xparams = new List<object>() { lineupInfo } };
            return req;
        }

        public static GeneralRequest allocate(string petId, string allocate) {
            GeneralRequest req = new GeneralRequest() { action = "/pet/allocate",
                xparams = new List<object>() { petId, allocate } };
            return req;
        }

        /// <summary>
        /// The list holds the string petId followed by the boxed int skillSeriesId.
        /// </summary>
        public static GeneralRequest resetSkillPoint(string petId, int skillSeriesId) {
            GeneralRequest req = new GeneralRequest() { action = "/pet/resetSkillPoint",
                xparams = new List<object>() { petId, skillSeriesId } };
            return req;
        }

        public static GeneralRequest studySkill(string petId, int propsId) {
            GeneralRequest req = new GeneralRequest() { action = "/pet/studySkill",
                xparams = new List<object>() { petId, propsId } };
            return req;
        }

        /// <summary>
        /// refreshQualification and replaceQualification send the same one-element list and differ
        /// only in the action.
        /// </summary>
        public static GeneralRequest refreshQualification(string petId) {
            GeneralRequest req = new GeneralRequest() { action = "/pet/refreshQualification",
                xparams = new List<object>() { petId } };
            return req;
        }

        public static GeneralRequest replaceQualification(string petId) {
            GeneralRequest req = new GeneralRequest() { action = "/pet/replaceQualification",
                xparams = new List<object>() { petId } };
            return req;
        }

        /// <summary>
        /// Here petId is an int and comes second, after gameId, unlike the leading string petId of
        /// the other methods, so the element types in the list differ.
        /// </summary>
        public static GeneralRequest surrender(string gameId, int petId) {
            GeneralRequest req = new GeneralRequest() { action = "/pet/surrender",
                xparams = new List<object>() { gameId, petId } };
            return req;
        }

        public static GeneralRequest getPetCage() {
            GeneralRequest req = new GeneralRequest() { action = "/pet/getPetCage",
                xparams = new List<object>() { } };
            return req;
        }

        public static GeneralRequest follow(string petId) {
            GeneralRequest req = new GeneralRequest() { action = "/pet/follow",
                xparams = new List<object>() { petId } };
            return req;
        }

        /// <summary>
        /// The size is sent as given, and zero or a negative value is not rejected here.
        /// </summary>
        public static GeneralRequest expandCapability(int size) {
            GeneralRequest req = new GeneralRequest() { action = "/pet/expandCapability",
                xparams = new List<object>() { size } };
            return req;
        }
    }
}
