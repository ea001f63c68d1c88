/*
 * Groups PlayerTalentBodyDto entries; count is stored apart from talents and never checked against
 * its length.
 */
using System.Collections.Generic;
using cn.gecko.broadcast;

namespace com.obrevel.xy.modules.player.dto
{
    public class PlayerTalentDto : GeneralResponse
    {
        public int count;
        public List<PlayerTalentBodyDto> talents;
    }
}
