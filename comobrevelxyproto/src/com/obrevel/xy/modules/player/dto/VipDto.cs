using cn.gecko.broadcast;
using com.obrevel.xy.modules.player.data;

namespace com.obrevel.xy.modules.player.dto
{
    public class VipDto : GeneralResponse
    {
        public int vipId;
        public string playerId;

        private Vip _vip;
        // Set by the caller, or else looked up by vipId on each read.
        public Vip vip
        {
            get { return _vip ?? DataCache.getDtoByCls<Vip>(vipId); }
            set { _vip = value; }
        }
    }
}
