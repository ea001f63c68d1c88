/*
 * sceneId, x and y are parallel lists read by index; nothing here checks that their lengths match.
 */
using System.Collections.Generic;

namespace com.obrevel.xy.modules.scene.data
{
    public class BrushBoss
    {
        public int id;
        public List<int> sceneId;
        public List<float> x;
        public List<float> y;
        public string region;
    }
}
