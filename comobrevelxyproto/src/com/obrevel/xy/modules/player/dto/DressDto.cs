using cn.gecko.broadcast;

namespace com.obrevel.xy.modules.player.dto
{
    /// <summary>
    /// An outfit piece a player owns: the bag item it came from, the part it covers and when it
    /// runs out (milliseconds, 0 for never).
    /// </summary>
    public class DressDto : GeneralResponse
    {
        public string uniqueId;
        public int dressPropId;
        public int part;
        public long expireAt;
    }
}
