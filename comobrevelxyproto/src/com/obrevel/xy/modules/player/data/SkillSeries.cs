/*
 * Static skill series row; skillId and skillPoint are separate int lists.
 */
using System.Collections.Generic;

namespace com.obrevel.xy.modules.player.data
{
    public class SkillSeries
    {
        public int id;
        public List<int> skillId;
        public List<int> skillPoint;
        public string name;
    }
}
