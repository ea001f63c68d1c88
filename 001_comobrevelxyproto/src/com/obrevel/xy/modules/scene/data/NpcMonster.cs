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

        private Tollgate _tollgate;
        // Set by the caller, or else looked up by tollgateId on each read.
        public Tollgate tollgate
        {
            get { return _tollgate ?? DataCache.getDtoByCls<Tollgate>(tollgateId); }
            set { _tollgate = value; }
        }
    }
}
