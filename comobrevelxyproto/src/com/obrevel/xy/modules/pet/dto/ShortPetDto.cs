namespace com.obrevel.xy.modules.pet.dto
{
    /// <summary>
    /// A pet's short update: its id with its grade and exp.
    /// </summary>
    public class ShortPetDto
    {
        public string id;
        public int grade;
        public long exp;
    }
}
