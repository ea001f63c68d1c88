/*
 * Minimal scene reference, id and name only, used inside the enter, leave and kickout notices.
 */
namespace com.obrevel.xy.modules.scene.dto
{
    public class ShortSceneDto
    {
        public int id;
        public string name;
    }
}
