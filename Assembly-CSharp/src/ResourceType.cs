/// <summary>
/// 物品类型，与 RealItem.itemType 比较
/// </summary>
public class ResourceType
{
    public const int EQUIPMENT = 0;     // 装备
    public const int PROPS = 1;         // 道具
    public const int GEM = 4;           // 宝石
    public const int DRESS = 5;         // 时装
}
