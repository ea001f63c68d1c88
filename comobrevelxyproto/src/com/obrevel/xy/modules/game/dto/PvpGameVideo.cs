/*
 * Shared base of the invite, cross-server, escort and guild-battle replays; adds no fields.
 */
namespace com.obrevel.xy.modules.game.dto
{
    public class PvpGameVideo : GameVideo
    {
    }
}
