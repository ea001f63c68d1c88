/// <summary>
/// 性别，与玩家数据的 gender 字段比较
/// </summary>
public class Gender
{
    public const int FEMALE = 0;    // 女
    public const int MALE = 1;      // 男
}
