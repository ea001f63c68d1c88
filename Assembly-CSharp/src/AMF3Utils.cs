/// <summary>
/// Declares an empty public class with no fields, methods or constructors of its own.
/// </summary>
public class AMF3Utils
{
}
