/// <summary>
/// 宠物类型，与 Pet.type 比较
/// </summary>
public enum PetTypeEnum
{
    PET_TYPE_PHY = 0,   // 物理系
    PET_TYPE_PSY = 1,   // 法术系
}
