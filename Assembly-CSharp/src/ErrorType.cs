/// <summary>
/// Kind of a server error held by ErrorMessage. No kind is named by the code yet.
/// </summary>
public enum ErrorType
{
}
