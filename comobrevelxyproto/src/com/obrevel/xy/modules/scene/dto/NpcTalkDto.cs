/*
 * Response to talking with an NPC, listing the missions the player can accept and the missions
 * already accepted.
 */
using System.Collections.Generic;
using cn.gecko.broadcast;
using com.obrevel.xy.modules.mission.dto;

namespace com.obrevel.xy.modules.scene.dto
{
    public class NpcTalkDto : GeneralResponse
    {
        public List<PlayerMissionDto> acceptables;
        public List<PlayerMissionDto> acceptedmissions;
    }
}
