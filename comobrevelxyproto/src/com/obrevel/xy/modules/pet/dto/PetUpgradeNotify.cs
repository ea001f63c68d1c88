/*
 * A push that carries a pet's grade before the upgrade and its new SimplePetDto state.
 */
namespace com.obrevel.xy.modules.pet.dto
{
    public class PetUpgradeNotify
    {
        public int oldGrade;
        public SimplePetDto playerPet;
    }
}
