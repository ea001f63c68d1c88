/*
 * Static row pairing a notice id with its description text.
 */
namespace com.obrevel.xy.modules.notice.data
{
    public class TimingSystemNotice
    {
        public int id;
        public string desc;
    }
}
