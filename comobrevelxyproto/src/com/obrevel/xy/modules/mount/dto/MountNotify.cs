/*
 * Mount notice: an operation type, the riding pet id and the player id.
 */
namespace com.obrevel.xy.modules.mount.dto
{
    public class MountNotify
    {
        public int opType;
        public int ridingPetId;
        public string playerId;
    }
}
