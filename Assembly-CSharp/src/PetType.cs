/// <summary>
/// 宠物类型，与 Pet.type 比较：0 物理系，1 法术系
/// </summary>
public enum PetType
{
    Petty = 1,      // 法术系
}
