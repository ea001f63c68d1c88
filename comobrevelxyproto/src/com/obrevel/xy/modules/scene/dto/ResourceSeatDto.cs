/*
 * One seat, identified by npcId, with the PlayerInfoNotify entries of its players.
 */
using System.Collections.Generic;
using com.obrevel.xy.modules.notice.dto;

namespace com.obrevel.xy.modules.scene.dto
{
    public class ResourceSeatDto
    {
        public int npcId;
        public List<PlayerInfoNotify> playerInfos;
    }
}
