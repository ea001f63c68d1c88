/*
 * A push that carries only the free-time and cooldown fields also found in PlayerPetDrawDto.
 */
namespace com.obrevel.xy.modules.pet.dto
{
    public class PlayerPetDrawUpdateNotify
    {
        public int normalRemainFreeTimes;
        public int normalFreeCd;
        public int advanceRemainFreeTimes;
        public int advanceFreeCd;
    }
}
