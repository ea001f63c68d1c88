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

        private ProvinceMap _provinceMap;
        // Set by the caller, or else looked up by provinceMapId on each read.
        public ProvinceMap provinceMap
        {
            get { return _provinceMap ?? DataCache.getDtoByCls<ProvinceMap>(provinceMapId); }
            set { _provinceMap = value; }
        }
    }
}
