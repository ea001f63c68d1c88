/*
 * Monster row that extends NpcVariable with combat, display and drop settings. Its tollgate
 * property looks up the row in DataCache by tollgateId on every read and stores nothing, so
 * changing tollgateId changes what tollgate returns.
 */
using System.Collections.Generic;

namespace com.obrevel.xy.modules.scene.data
{
    public class NpcMonster : NpcVariable
    {
        public int grade;
        public int tollgateId;
        public int aiId;
        public int visualRadius;
        public int followRadius;
        public int followSpeed;
        public bool collideable;
        public int displayType;
        public int firstKillItemConfigId;
        public int fallGroupId;
        public List<int> buffId;
        public List<int> buffValue;
        public int scale;

        public Tollgate tollgate
        {
            get { return DataCache.getDtoByCls<Tollgate>(tollgateId); }
        }
    }
}
