/// <summary>
/// Logic ids of props (Props.logicId) that the item tips tell apart.
/// </summary>
public enum PropsId
{
    /// <summary>
    /// 藏宝图: a treasure map, whose place TreasureManager knows by the slot's uniqueId (its
    /// logic kind carries no parameters).
    /// </summary>
    BABY3 = 17,
}
