using cn.gecko.broadcast;

namespace com.obrevel.xy.modules.pet.dto
{
    /// <summary>
    /// A pet's nature and qualification values.
    /// </summary>
    public class PetQualificationDto : GeneralResponse
    {
        public int nature;
        public int power;
        public int agility;
        public int intelligence;
        public int endurance;
        public int spirit;
    }
}
