using com.obrevel.xy.modules.player.data.title;

namespace com.obrevel.xy.modules.player.dto
{
    public class TitleNotify
    {
        public int otType;
        public int titleId;
        public string playerId;

        private Title _title;
        // Set by the caller, or else looked up by titleId on each read.
        public Title title
        {
            get { return _title ?? DataCache.getDtoByCls<Title>(titleId); }
            set { _title = value; }
        }
    }
}
