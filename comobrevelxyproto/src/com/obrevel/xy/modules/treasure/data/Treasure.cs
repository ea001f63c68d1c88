/*
 * Static treasure row: a scene, an integer point and radius, and the eventRate and eventId lists.
 */
using System.Collections.Generic;

namespace com.obrevel.xy.modules.treasure.data
{
    public class Treasure
    {
        public int id;
        public int gradeType;
        public int sceneId;
        public int x;
        public int y;
        public int radius;
        public List<int> eventRate;
        public List<int> eventId;
    }
}
