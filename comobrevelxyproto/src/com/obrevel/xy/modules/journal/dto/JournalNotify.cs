using System.Collections.Generic;

namespace com.obrevel.xy.modules.journal.dto
{
    /// <summary>
    /// Journal entries newly unlocked, by id.
    /// </summary>
    public class JournalNotify
    {
        public List<int> journalId;
    }
}
