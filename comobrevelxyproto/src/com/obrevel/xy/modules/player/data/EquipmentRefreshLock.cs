namespace com.obrevel.xy.modules.player.data
{
    /// <summary>
    /// Static row for refreshing equipment with some properties locked (the id is the number
    /// locked): the props and silver it costs.
    /// </summary>
    public class EquipmentRefreshLock
    {
        public int id;
        public int propsId;
        public int propsAmount;
        public int silver;
    }
}
