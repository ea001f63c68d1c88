/*
 * A static row that maps an id to a list of race ids.
 */
using System.Collections.Generic;

namespace com.obrevel.xy.modules.pet.data
{
    public class PetGeneralRaceCompose
    {
        public int id;
        public List<int> raceId;
    }
}
