/*
 * Reply listing the player's friends as FriendRelationDto entries.
 */
using System.Collections.Generic;
using cn.gecko.broadcast;

namespace com.obrevel.xy.modules.friend.dto
{
    public class PlayerFriendDto : GeneralResponse
    {
        public List<FriendRelationDto> friendRelations;
    }
}
