/*
 * Weather change for a scene, with NPC states to add and NPC ids to remove. Its weather property
 * is looked up by weatherId on each read.
 */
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

        public Weather weather
        {
            get { return DataCache.getDtoByCls<Weather>(weatherId); }
        }
    }
}
