using System.Collections.Generic;

namespace com.obrevel.xy.modules.mission.data
{
    /// <summary>
    /// A repeating mission; cycleMissionType is the static row for cycleMissionTypeId (null when
    /// the table has none).
    /// </summary>
    public class CycleMission : Mission
    {
        public int cycleMissionTypeId;
        public int randomMaxCount;
        public List<int> randomTargetId;
        public int submitLogicId;
        public int randomMinCount;
        public int refreshType;

        public CycleMissionType cycleMissionType
        {
            get { return DataCache.getDtoByCls<CycleMissionType>(cycleMissionTypeId); }
        }
    }
}
