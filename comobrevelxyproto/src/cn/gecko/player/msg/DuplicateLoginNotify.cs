namespace cn.gecko.player.msg
{
    /// <summary>
    /// The account has logged in elsewhere.
    /// </summary>
    public class DuplicateLoginNotify
    {
    }
}
