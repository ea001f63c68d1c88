/// <summary>
/// A button message that also carries a value for the handler, which reads it from the clicked
/// button (the message's argument).
/// </summary>
public class UIButtonMessageWithParam : UIButtonMessage
{
	public object param;
}
