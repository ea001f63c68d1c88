/*
 * Its static methods build mail requests. Each returns a new GeneralRequest with its /mail/ action
 * and its string arguments in xparams in parameter order, and leaves sending to the caller.
 */
using cn.gecko.broadcast;
using System.Collections.Generic;

namespace com.obrevel.xy.services {
    public class MailService {
        public static GeneralRequest mine() {
            GeneralRequest req = new GeneralRequest() { action = "/mail/mine",
                xparams = new List<object>() { } };
            return req;
        }

        public static GeneralRequest mark(string mailId) {
            GeneralRequest req = new GeneralRequest() { action = "/mail/mark",
                xparams = new List<object>() { mailId } };
            return req;
        }

        public static GeneralRequest extract(string mailId) {
            GeneralRequest req = new GeneralRequest() { action = "/mail/extract",
                xparams = new List<object>() { mailId } };
            return req;
        }

        /// <summary>
        /// mailIds is a single string entry, not a list, so any grouping of several ids must
        /// already be inside that one string.
        /// </summary>
        public static GeneralRequest remove(string mailIds) {
            GeneralRequest req = new GeneralRequest() { action = "/mail/remove",
                xparams = new List<object>() { mailIds } };
            return req;
        }

        /// <summary>
        /// send and sendMail both take three strings, but different ones: send gives [toName,
        /// subject, body] and sendMail gives [type, content, contact].
        /// </summary>
        public static GeneralRequest send(string toName, string subject, string body) {
            GeneralRequest req = new GeneralRequest() { action = "/mail/send",
                xparams = new List<object>() { toName, subject, body } };
            return req;
        }

        public static GeneralRequest sendMail(string type, string content, string contact) {
            GeneralRequest req = new GeneralRequest() { action = "/mail/sendMail",
                xparams = new List<object>() { type, content, contact } };
            return req;
        }
    }
}
