using cn.gecko.broadcast;
using System.Collections.Generic;

namespace com.obrevel.xy.modules.scene.dto
{
    /// <summary>
    /// The area map as the player sees it: its scenes, whether and when teleporting is possible,
    /// and the teleports used today.
    /// </summary>
    public class AreaMapDto : GeneralResponse
    {
        public List<AreaMapSceneDto> scenes;
        public bool showTransmit;
        public int transmitCd;
        public int areaMapId;
        public int sceneId;
        public int transimitTimes;
    }
}
