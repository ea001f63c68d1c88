namespace com.obrevel.xy.modules.pet.data
{
    /// <summary>
    /// Static row of the grade that opens a pet part.
    /// </summary>
    public class PetPartOpenGrade
    {
        public int openGrade;
        public int id;
    }
}
