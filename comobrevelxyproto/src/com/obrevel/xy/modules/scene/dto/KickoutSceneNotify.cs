/*
 * Notice of a player removed from a scene, using the short DTOs.
 */
using com.obrevel.xy.modules.player.dto;

namespace com.obrevel.xy.modules.scene.dto
{
    public class KickoutSceneNotify
    {
        public ShortSceneDto scene;
        public ShortXYPlayerDto player;
    }
}
