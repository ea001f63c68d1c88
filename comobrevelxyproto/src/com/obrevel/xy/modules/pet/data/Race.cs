/*
 * A static row that names one race. Pet.race resolves raceId to this type.
 */
namespace com.obrevel.xy.modules.pet.data
{
    public class Race
    {
        public int id;
        public string name;
    }
}
