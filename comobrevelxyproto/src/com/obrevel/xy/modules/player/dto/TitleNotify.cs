/*
 * A title change for a player; title resolves titleId through DataCache on each read, with no
 * caching.
 */
using com.obrevel.xy.modules.player.data.title;

namespace com.obrevel.xy.modules.player.dto
{
    public class TitleNotify
    {
        public int otType;
        public int titleId;
        public string playerId;

        public Title title
        {
            get { return DataCache.getDtoByCls<Title>(titleId); }
        }
    }
}
