using System.Collections.Generic;
using cn.gecko.broadcast;

namespace com.obrevel.xy.modules.pet.dto
{
    /// <summary>
    /// The player's pet cage: its capacity (initial, current and largest) and every pet it holds,
    /// with the id of the pet that follows the player.
    /// </summary>
    public class PetCageDto : GeneralResponse
    {
        public int initCapability;
        public int capability;
        public int maxCapability;
        public List<PetDto> pets;
        public string followPetId;
    }
}
