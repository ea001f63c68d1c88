using cn.gecko.broadcast;

namespace com.obrevel.xy.modules.player.dto
{
    /// <summary>
    /// The login queue the player waits in: the token to log in with, the seconds to wait and the
    /// players ahead.
    /// </summary>
    public class LoginQueuePlayerDto : GeneralResponse
    {
        public string token;
        public int waitCd;
        public int waitCount;
    }
}
