using cn.gecko.broadcast;
using com.obrevel.xy.modules.player.dto;
using com.obrevel.xy.modules.pet.dto;

namespace com.obrevel.xy.modules.friend.dto
{
    /// <summary>
    /// A friend: the player, when the friendship began, and the friend's lineup.
    /// </summary>
    public class FriendRelationDto : GeneralResponse
    {
        public ShortXYPlayerDto player;
        public long createTime;
        public ShortLineupDto shortLineupDto;
    }
}
