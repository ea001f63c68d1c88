/*
 * A static row that names one pet draw by its id.
 */
namespace com.obrevel.xy.modules.pet.data
{
    public class PetDraw
    {
        public int id;
        public string name;
    }
}
