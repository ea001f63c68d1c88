namespace com.obrevel.xy.modules.player.data
{
    /// <summary>
    /// Ids of the XYProperty rows that the tips show as a percent of ten-thousandths. No file tells
    /// the server's numbers, so they are this file's own; the shipped static data has no such row.
    /// </summary>
    public enum PropertyConstants
    {
        XIAN_LIMIT = 101,
        SHA_LIMIT = 102,
        LEI_LIMIT = 103,
        GUI_LIMIT = 104,
        RENLIANGJUFA_LIMIT = 105,
        GUILIANGJUFA_LIMIT = 106,
        ICE_LIMIT = 107,
        FIRE_LIMIT = 108,
        WOOD_LIMIT = 109
    }
}
