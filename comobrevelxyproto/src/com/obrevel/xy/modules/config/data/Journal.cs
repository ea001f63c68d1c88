using System.Collections.Generic;

namespace com.obrevel.xy.modules.config.data
{
    /// <summary>
    /// Static row for one journal entry: its place in its chapter, its title and text, and the plot
    /// it tells of.
    /// </summary>
    public class Journal
    {
        public int id;
        public int index;
        public string title;
        public int type;
        public int param;
        public List<string> content;
        public int chapterId;
        public int plotId;
    }
}
