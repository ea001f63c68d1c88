/*
 * Notice that carries the new tower level as newLevel.
 */
namespace com.obrevel.xy.modules.tower.dto
{
    public class TowerLevelUpdateNotify
    {
        public int newLevel;
    }
}
