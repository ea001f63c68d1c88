/*
 * A static row that gives the props count for one pet level id.
 */
namespace com.obrevel.xy.modules.pet.data
{
    public class PetLevel
    {
        public int id;
        public int propsCount;
    }
}
