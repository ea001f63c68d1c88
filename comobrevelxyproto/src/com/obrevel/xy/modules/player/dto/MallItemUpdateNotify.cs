/*
 * Pairs a mall item id with its residueNum; fields only, no logic.
 */
namespace com.obrevel.xy.modules.player.dto
{
    public class MallItemUpdateNotify
    {
        public int mallItemId;
        public int residueNum;
    }
}
