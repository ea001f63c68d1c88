/*
 * Notice that carries only the updated remaining tower count.
 */
namespace com.obrevel.xy.modules.tower.dto
{
    public class TowerNotify
    {
        public int remainCount;
    }
}
