/// <summary>
/// 其他道具的说明：名称、类型、等级、叠加上限、描述、价格
/// </summary>
internal class OtherTipGroup : ItemBaseTipGroup
{
}
