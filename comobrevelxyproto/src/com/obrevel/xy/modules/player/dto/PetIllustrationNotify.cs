using com.obrevel.xy.modules.pet.data;

namespace com.obrevel.xy.modules.player.dto
{
    /// <summary>
    /// A pet's illustration entry; status tells its state (1 and 2 are set by the callers).
    /// </summary>
    public class PetIllustrationNotify
    {
        public int id;
        public int status;
        public Pet pet;
    }
}
