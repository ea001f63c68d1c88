/*
 * A push that wraps one PetDrawDto as the updated draw state.
 */
namespace com.obrevel.xy.modules.pet.dto
{
    public class PetDrawUpdateNotify
    {
        public PetDrawDto petDrawDto;
    }
}
