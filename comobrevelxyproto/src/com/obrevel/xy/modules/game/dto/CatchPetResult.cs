using cn.gecko.broadcast;

namespace com.obrevel.xy.modules.game.dto
{
    /// <summary>
    /// Outcome of a catch: success, the caught pet's config id and its fighter id.
    /// </summary>
    public class CatchPetResult : GeneralResponse
    {
        public bool success;
        public int petId;
        public string id;
    }
}
