/*
 * Static section row tying a name and grade to itemConfigId.
 */
namespace com.obrevel.xy.modules.player.data
{
    public class Section
    {
        public int id;
        public string name;
        public int itemConfigId;
        public int grade;
        public bool all;
    }
}
