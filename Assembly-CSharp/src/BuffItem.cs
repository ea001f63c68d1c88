/// <summary>
/// A player buff's count down is kept under the name buffStr + buffId.
/// </summary>
public class BuffItem
{
    public const string buffStr = "buff_";
}
