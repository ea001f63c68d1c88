/*
 * Carries one activity event notice, an event id with count, finish and received flags, and loads
 * the full ActiveEvent record from DataCache by that id on first read, then keeps it in a private
 * field. Also defines FairylandDto, a response with an id and a remaining count.
 */
using cn.gecko.broadcast;
using com.obrevel.xy.modules.active.data;

namespace com.obrevel.xy.modules.active.dto
{
   public class ActiveEventNotify
    {
        public int activeEventId;
        private ActiveEvent _activeEvent;

        // Web中没有
        public ActiveEvent activeEvent
        {
            get
            {
                // Once a non-null record is cached, later reads skip DataCache, so changing
                // activeEventId afterwards does not reload it.
                if (_activeEvent != null)
                {
                    return _activeEvent;
                }
                // If the lookup gives null, the field stays null and the next read tries the
                // lookup again.
                _activeEvent = DataCache.getDtoByCls<ActiveEvent>(activeEventId);
                return _activeEvent;
            }
            set
            {
                // Assigning replaces the cached record; assigning null makes the next read fetch
                // by activeEventId.
                _activeEvent = value;
            }
        }

        public int count;
        public bool finish;
        public bool received;
    }

    public class FairylandDto: GeneralResponse
    {
        public int id;
        public long remainTimes;
    }
}
