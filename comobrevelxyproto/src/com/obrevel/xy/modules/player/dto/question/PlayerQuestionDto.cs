using System.Collections.Generic;
using cn.gecko.broadcast;

namespace com.obrevel.xy.modules.player.dto.question
{
    /// <summary>
    /// The player's quiz progress for a question type.
    /// </summary>
    public class PlayerQuestionDto : GeneralResponse
    {
        public int typeId;
        public List<int> rightQuestionIds;
    }
}
