using System.Collections.Generic;

namespace com.obrevel.xy.modules.player.data
{
    /// <summary>
    /// Static help page row; content holds its paragraphs.
    /// </summary>
    public class Help
    {
        public int id;
        public int index;
        public string title;
        public int type;
        public int param;
        public List<string> content;
    }
}
