/*
 * Static scene row. Its provinceMap property fetches the row from DataCache by provinceMapId on
 * every read, so changing provinceMapId changes what it returns with nothing to refresh.
 */
namespace com.obrevel.xy.modules.scene.data
{
    public class SceneMap
    {
        public int loginSceneId;
        public int id;
        public string name;
        public string description;
        public int provinceMapId;
        public int gameMapId;
        public int sceneType;
        public int sceneResId;
        public string dayMusic;
        public string nightMusic;

        public ProvinceMap provinceMap
        {
            get { return DataCache.getDtoByCls<ProvinceMap>(provinceMapId); }
        }
    }
}
