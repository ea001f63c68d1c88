/*
 * Full scene state for the client: players, personal and shared NPC states, weather, and the
 * explored flag. Its sceneMap property uses id itself as the SceneMap key in DataCache.
 */
using System.Collections.Generic;
using cn.gecko.broadcast;
using com.obrevel.xy.modules.player.dto;
using com.obrevel.xy.modules.scene.data;

namespace com.obrevel.xy.modules.scene.dto
{
    public class SceneDto : GeneralResponse
    {
        public int id;
        public string name;
        public int maxPlayerSize;
        public int weatherId;
        public List<SimpleXYPlayerDto> playerDtos;
        public List<NpcStateDto> personalNpcStates;
        public List<NpcStateDto> commonNpcStates;
        public bool explored;

        public SceneMap sceneMap
        {
            get { return DataCache.getDtoByCls<SceneMap>(id); }
        }

        /// <summary>
        /// Assigning null restores the lookup by weatherId, because the getter falls back whenever
        /// this field is null.
        /// </summary>
        private Weather _weather;
        // Set by the caller, or else looked up by weatherId on each read.
        public Weather weather
        {
            get { return _weather ?? DataCache.getDtoByCls<Weather>(weatherId); }
            set { _weather = value; }
        }
    }
}
