namespace com.obrevel.xy.modules.scene.data
{
    /// <summary>
    /// Static area map row with its neighbours and map bounds.
    /// </summary>
    public class AreaMap
    {
        public int id;
        public string name;
        public string description;
        public int leftAreaMapId;
        public int rightAreaMapId;
        public float xa;
        public float xb;
        public float ya;
        public float yb;
    }
}
