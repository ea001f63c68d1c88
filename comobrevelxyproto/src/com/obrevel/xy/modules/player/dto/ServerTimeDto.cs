/*
 * Carries the server time as a long in a GeneralResponse.
 */
using cn.gecko.broadcast;

namespace com.obrevel.xy.modules.player.dto
{
    public class ServerTimeDto : GeneralResponse
    {
        public long time;
    }
}
