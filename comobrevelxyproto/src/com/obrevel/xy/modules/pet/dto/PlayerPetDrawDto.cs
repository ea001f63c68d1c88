/*
 * The player's pet draw state: the draw id, the draw info, and the free times and cooldowns for
 * normal and advanced draws.
 */
using cn.gecko.broadcast;

namespace com.obrevel.xy.modules.pet.dto
{
    public class PlayerPetDrawDto : GeneralResponse
    {
        public int petDrawId;
        public PetDrawDto petDrawInfo;
        public int normalRemainFreeTimes;
        public int normalFreeCd;
        public int advanceRemainFreeTimes;
        public int advanceFreeCd;
    }
}
