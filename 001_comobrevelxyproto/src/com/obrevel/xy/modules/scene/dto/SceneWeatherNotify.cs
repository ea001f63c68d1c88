using System.Collections.Generic;
using com.obrevel.xy.modules.scene.data;

namespace com.obrevel.xy.modules.scene.dto
{
    public class SceneWeatherNotify
    {
        public int weatherId;
        public int sceneId;
        public List<NpcStateDto> addNpcStates;
        public List<int> removeNpcStates;

        private Weather _weather;
        // Set by the caller, or else looked up by weatherId on each read.
        public Weather weather
        {
            get { return _weather ?? DataCache.getDtoByCls<Weather>(weatherId); }
            set { _weather = value; }
        }
    }
}
