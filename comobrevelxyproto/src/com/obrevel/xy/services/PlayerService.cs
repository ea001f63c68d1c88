/*
 * Each method returns a new request for one /player action, with its arguments placed in xparams
 * in parameter order. logon, logout, hideTitle and buyPoint send empty, non-null lists. The
 * methods keep no state, so any order between calls is left to the caller. No argument is checked
 * here.
 */
using cn.gecko.broadcast;
using System.Collections.Generic;

namespace com.obrevel.xy.services {
    public class PlayerService {
        /// <summary>
        /// Sent by LoginManager once connected: the login token first, then the server's access id.
        /// </summary>
        public static GeneralRequest login(string token, int accessId) {
            GeneralRequest req = new GeneralRequest() { action = "/player/login",
                xparams = new List<object>() { token, accessId } };
            return req;
        }

        /// <summary>
        /// logon sends no token or id, unlike login above, so only the action tells the two apart.
        /// </summary>
        public static GeneralRequest logon() {
            GeneralRequest req = new GeneralRequest() { action = "/player/logon",
                xparams = new List<object>() { } };
            return req;
        }

        public static GeneralRequest logout() {
            GeneralRequest req = new GeneralRequest() { action = "/player/logout",
                xparams = new List<object>() { } };
            return req;
        }

        /// <summary>
        /// The list keeps the order nickname, gender, heroId, iconId, and only position tells the
        /// three ints apart, so the order must not change.
        /// </summary>
        public static GeneralRequest alter(string nickname, int gender, int heroId, int iconId) {
            GeneralRequest req = new GeneralRequest() { action = "/player/alter",
                xparams = new List<object>() { nickname, gender, heroId, iconId } };
            return req;
        }

        /// <summary>
        /// alterIcon sends the icon id alone, without the other three values of alter.
        /// </summary>
        public static GeneralRequest alterIcon(int iconId) {
            GeneralRequest req = new GeneralRequest() { action = "/player/alterIcon",
                xparams = new List<object>() { iconId } };
            return req;
        }

        /// <summary>
        /// modify sends only the nickname, while alter sends it together with three ints.
        /// </summary>
        public static GeneralRequest modify(string nickname) {
            GeneralRequest req = new GeneralRequest() { action = "/player/modify",
                xparams = new List<object>() { nickname } };
            return req;
        }

        /// <summary>
        /// selectTitle sends the chosen id, and hideTitle below sends an empty list instead.
        /// </summary>
        public static GeneralRequest selectTitle(int titleId) {
            GeneralRequest req = new GeneralRequest() { action = "/player/selectTitle",
                xparams = new List<object>() { titleId } };
            return req;
        }

        public static GeneralRequest hideTitle() {
            GeneralRequest req = new GeneralRequest() { action = "/player/hideTitle",
                xparams = new List<object>() { } };
            return req;
        }

        public static GeneralRequest buyPoint() {
            GeneralRequest req = new GeneralRequest() { action = "/player/buyPoint",
                xparams = new List<object>() { } };
            return req;
        }
    }
}
