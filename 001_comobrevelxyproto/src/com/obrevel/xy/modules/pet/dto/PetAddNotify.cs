using System.Collections.Generic;
using com.obrevel.xy.modules.player.data;

namespace com.obrevel.xy.modules.pet.dto
{
    public class PetAddNotify
    {
        public List<PetDto> pets;
        public int traceTypeId;
        public List<LineupPetDto> lineupPets;

        private TraceType _traceType;
        // Set by the caller, or else looked up by traceTypeId on each read.
        public TraceType traceType
        {
            get { return _traceType ?? DataCache.getDtoByCls<TraceType>(traceTypeId); }
            set { _traceType = value; }
        }
    }
}
