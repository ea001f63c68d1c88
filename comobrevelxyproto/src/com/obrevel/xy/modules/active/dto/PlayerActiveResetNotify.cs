/*
 * A notice with no fields, whose arrival alone is the whole message.
 */
namespace com.obrevel.xy.modules.active.dto
{
    public class PlayerActiveResetNotify
    {
    }
}
