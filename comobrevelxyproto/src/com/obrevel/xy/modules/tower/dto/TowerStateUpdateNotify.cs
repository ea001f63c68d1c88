/*
 * Notice that gives a tower id together with its updated goldExec flag.
 */
namespace com.obrevel.xy.modules.tower.dto
{
    public class TowerStateUpdateNotify
    {
        public bool goldExec;
        public int towerId;
    }
}
