namespace com.obrevel.xy.modules.player.data
{
    /// <summary>
    /// An outfit as a bag item: dress is the static row for dressId (null when the table has none)
    /// and applyTime the minutes it lasts once worn.
    /// </summary>
    public class DressProp : Props
    {
        public enum SEX
        {
            GIRL = 0,
            MAN = 1,
        }

        public enum PART
        {
            CLOTH = 1,
            FACE = 2,
            HAIR = 3,
        }

        public int dressId;
        public int applyTime;

        public Dress dress
        {
            get { return DataCache.getDtoByCls<Dress>(dressId); }
        }
    }
}
