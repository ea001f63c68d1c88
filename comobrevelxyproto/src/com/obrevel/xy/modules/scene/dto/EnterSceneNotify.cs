/*
 * Notice that carries the scene entered and the entering player's SimpleXYPlayerDto.
 */
using com.obrevel.xy.modules.player.dto;

namespace com.obrevel.xy.modules.scene.dto
{
    public class EnterSceneNotify
    {
        public ShortSceneDto scene;
        public SimpleXYPlayerDto player;
    }
}
