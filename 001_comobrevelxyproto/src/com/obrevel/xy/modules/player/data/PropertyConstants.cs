namespace com.obrevel.xy.modules.player.data
{
    /// <summary>
    /// Ids of the XYProperty rows that the tips show as a percent of ten-thousandths. The numbers
    /// are the row ids of the static data; no file tells the server's, so they are this data's own.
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
