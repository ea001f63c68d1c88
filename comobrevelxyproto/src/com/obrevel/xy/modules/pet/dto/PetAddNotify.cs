/*
 * A push that carries added pets, their lineup entries and a trace type id. traceType resolves the
 * trace type id through DataCache each time it is read.
 */
using System.Collections.Generic;
using com.obrevel.xy.modules.player.data;

namespace com.obrevel.xy.modules.pet.dto
{
    public class PetAddNotify
    {
        public List<PetDto> pets;
        public int traceTypeId;
        public List<LineupPetDto> lineupPets;

        public TraceType traceType
        {
            get { return DataCache.getDtoByCls<TraceType>(traceTypeId); }
        }
    }
}
