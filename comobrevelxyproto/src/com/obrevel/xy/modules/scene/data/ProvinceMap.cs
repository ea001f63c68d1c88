/*
 * Static data row that ties a province to an area map id and an entrance scene id.
 */
namespace com.obrevel.xy.modules.scene.data
{
    public class ProvinceMap
    {
        public int id;
        public string name;
        public int areaMapId;
        public int entranceSceneId;
        public bool showable;
    }
}
