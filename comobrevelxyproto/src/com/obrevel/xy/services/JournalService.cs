/*
 * Builds the /journal/getJournals request, which takes no arguments, as a new GeneralRequest with
 * an empty xparams list.
 */
using cn.gecko.broadcast;
using System.Collections.Generic;

namespace com.obrevel.xy.services {
    public class JournalService {
        public static GeneralRequest getJournals() {
            GeneralRequest req = new GeneralRequest() { action = "/journal/getJournals",
                xparams = new List<object>() { } };
            return req;
        }
    }
}
