/*
 * Replay of an invited duel; it adds no fields to PvpGameVideo.
 */
using com.obrevel.xy.modules.game.dto;

namespace com.obrevel.xy.modules.challenge.dto
{
    public class PvpInviteGameVideo : PvpGameVideo
    {
    }
}
