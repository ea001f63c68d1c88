/// <summary>
/// The account and the chosen server of this login: the platform sign-in hands in its session
/// (SetLoginInfo), Login hands in the server (SetServerInfo).
/// </summary>
public class ServerManager
{
    public delegate void RequestTokenCallback(string token, string errorMessage);

    private static ServerManager _instance;

    public static ServerManager Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new ServerManager();
            }
            return _instance;
        }
    }

    private string _sid;
    private string _uid;
    private ServerInfo _serverInfo;

    public void SetLoginInfo(string sid, string uid)
    {
        _sid = sid;
        _uid = uid;
    }

    public string GetUid()
    {
        return _uid;
    }

    public void SetServerInfo(ServerInfo serverInfo)
    {
        _serverInfo = serverInfo;
    }

    public ServerInfo GetServerInfo()
    {
        return _serverInfo;
    }

    /// <summary>
    /// The platform session is the login token; without a platform sign-in there is none.
    /// </summary>
    public void RequestToken(RequestTokenCallback callback)
    {
        if (string.IsNullOrEmpty(_sid))
        {
            callback(null, I18nMessagesManager.gettext("请先登录平台账号"));
        }
        else
        {
            callback(_sid, string.Empty);
        }
    }

    /// <summary>
    /// GM accounts are checked by the operator's account service, which this client does not
    /// reach: the request is refused.
    /// </summary>
    public void RequestGmToken(RequestTokenCallback callback, string name, string password)
    {
        callback(null, I18nMessagesManager.gettext("GM账号服务不可用"));
    }
}
