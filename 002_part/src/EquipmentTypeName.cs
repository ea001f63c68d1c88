public class EquipmentTypeName
{
}
