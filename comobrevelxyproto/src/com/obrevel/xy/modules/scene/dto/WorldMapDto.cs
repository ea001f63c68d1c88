using System.Collections.Generic;
using cn.gecko.broadcast;

namespace com.obrevel.xy.modules.scene.dto
{
    /// <summary>
    /// The world map state with the scenes the player has explored.
    /// </summary>
    public class WorldMapDto : GeneralResponse
    {
        public List<WorldMapSceneDto> scenes;
        public bool showTransmit;
        public int transmitCd;
        public int areaMapId;
        public int sceneId;
    }
}
