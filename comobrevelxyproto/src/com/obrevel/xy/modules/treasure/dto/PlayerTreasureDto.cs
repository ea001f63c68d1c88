/*
 * Pairs packItemUniqueId with the treasureId of a Treasure row.
 */
namespace com.obrevel.xy.modules.treasure.dto
{
    public class PlayerTreasureDto
    {
        public string packItemUniqueId;
        public int treasureId;
    }
}
