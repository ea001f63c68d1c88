/// <summary>
/// Declares an empty class whose only member is a parameterless public constructor that does
/// nothing.
/// </summary>
public class AMF3Thread
{
   
    public AMF3Thread()
    {
    }
    
}
