/// <summary>
/// A span of list indices, start and end both inclusive (see Summary.getRange).
/// </summary>
public class Range
{
	public int start;
	public int end;
}
