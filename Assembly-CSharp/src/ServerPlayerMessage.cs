/// <summary>
/// The player an account has on one server (serviceId), shown on that server's list item.
/// </summary>
public class ServerPlayerMessage
{
    public string nickname;
    public int grade;
    public int serviceId;
}
