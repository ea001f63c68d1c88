using cn.gecko.broadcast;
using System.Collections.Generic;

namespace com.obrevel.xy.modules.journal.dto
{
    /// <summary>
    /// The journal entries the player has unlocked, by id.
    /// </summary>
    public class JournalDto : GeneralResponse
    {
        public List<int> journals;
    }
}
