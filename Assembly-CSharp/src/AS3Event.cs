/// <summary>
/// An event by name (type), in the style of ActionScript 3 events; subclasses carry the data.
/// </summary>
public class AS3Event
{
	public string type;
}
