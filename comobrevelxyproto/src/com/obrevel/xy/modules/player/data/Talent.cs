namespace com.obrevel.xy.modules.player.data
{
    /// <summary>
    /// Static talent row; grade is the TalentGrade row for gradeId, or null when the table has
    /// none.
    /// </summary>
    public class Talent
    {
        public int id;
        public string name;
        public string description;
        public string icon;
        public int type;
        public int playerGarde;
        public int gradeId;
        public int raceId;

        public TalentGrade grade
        {
            get { return DataCache.getDtoByCls<TalentGrade>(gradeId); }
        }
    }
}
