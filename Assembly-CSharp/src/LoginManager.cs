using cn.gecko.broadcast;
using com.obrevel.xy.modules.player.dto;
using com.obrevel.xy.services;
using UnityEngine;

/// <summary>
/// Connects to the chosen game server and logs in. start opens the link; XSocketMsgSyn then asks
/// for a token (ServerManager) unless one is known, and OnRequestTokenCallback sends the login.
/// The reply is the player (the game goes on through finishedLogin) or a place in the login queue.
/// </summary>
public class LoginManager
{
    public delegate void LoginEvent();

    public delegate void LoginMessageEvent(string message);

    public delegate void LoginDataEvent(string message, int percent);

    public delegate void LoginQueueEvent(LoginQueuePlayerDto dto);

    private static LoginManager _instance;

    public static LoginManager Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new LoginManager();
            }
            return _instance;
        }
    }

    /// <summary>
    /// Set by DuplicateLoginNotifyListener: the account logged in elsewhere.
    /// </summary>
    public static bool DuplicateLogin = false;

    /// <summary>
    /// Set when the server ended the link itself.
    /// </summary>
    public static bool HAClose = false;

    public LoginEvent finishedLogin;
    public LoginMessageEvent loginMessage;
    public LoginDataEvent loginData;
    public LoginEvent callOnTokenExit;
    public LoginQueueEvent loginQueue;
    public LoginEvent onHaConnected;
    public LoginEvent _callBackReLoginSuccess;

    private XSocketMsgSyn _msgSyn;
    private string _userName;
    private string _host;
    private int _port;
    private int _accessId;
    private string _loginToken;
    private string _playerId;
    private bool _relogin = false;

    /// <summary>
    /// userName is the developer account (ClientMode 0), taken as the login token; token, when
    /// given, is a token already known. Any earlier link is closed first.
    /// </summary>
    public void start(string userName, string host, int port, int accessId, string token)
    {
        _userName = userName;
        _host = host;
        _port = port;
        _accessId = accessId;
        if (!string.IsNullOrEmpty(token))
        {
            _loginToken = token;
        }
        else if (!string.IsNullOrEmpty(userName))
        {
            _loginToken = userName;
        }

        if (_msgSyn == null)
        {
            GameObject go = new GameObject("XSocketMsgSyn");
            Object.DontDestroyOnLoad(go);
            _msgSyn = go.AddComponent<XSocketMsgSyn>();
            _msgSyn.xsocket = SocketManager.getInstance().getSocket();
        }
        closeLink();
        ActionCallbackManager.init();
        DuplicateLogin = false;
        HAClose = false;

        HaConnector connector = new HaConnector(HaApplicationContext.getConfiguration(), _msgSyn);
        HaApplicationContext.setConnector(connector);
        if (!connector.connect(host, port))
        {
            exitLogin(I18nMessagesManager.gettext("连接服务器失败"));
            return;
        }
        if (loginData != null)
        {
            loginData(I18nMessagesManager.gettext("正在登录"), 30);
        }
        if (onHaConnected != null)
        {
            onHaConnected();
        }
    }

    /// <summary>
    /// Answer of ServerManager.RequestToken and RequestGmToken; without a token the login ends
    /// with the error.
    /// </summary>
    public void OnRequestTokenCallback(string token, string errorMessage)
    {
        if (string.IsNullOrEmpty(token))
        {
            exitLogin(errorMessage);
            return;
        }
        _loginToken = token;
        ServiceRequestAction.requestServer(PlayerService.login(token, _accessId), string.Empty, OnLoginSuccess, OnLoginError);
    }

    private void OnLoginSuccess(GeneralResponse response)
    {
        LoginQueuePlayerDto queue = response as LoginQueuePlayerDto;
        if (queue != null)
        {
            // The server is full: the queue token logs in once the wait is over.
            _loginToken = queue.token;
            closeLink();
            if (loginQueue != null)
            {
                loginQueue(queue);
            }
            return;
        }

        XYPlayerDto player = response as XYPlayerDto;
        _playerId = player.id;
        PlayerModel.Instance.UpdateDto(player);
        XSocketMsgSyn.CheckConnected = true;
        if (_relogin)
        {
            _relogin = false;
            CallBackReLogin();
            return;
        }
        if (loginData != null)
        {
            loginData(I18nMessagesManager.gettext("登录成功"), 100);
        }
        if (finishedLogin != null)
        {
            finishedLogin();
        }
    }

    private void OnLoginError(ErrorResponse errorResponse)
    {
        exitLogin(errorResponse.message);
    }

    private void exitLogin(string message)
    {
        closeLink();
        if (_relogin)
        {
            // A failed re-login goes back to XSocketMsgSyn, which offers it again.
            _relogin = false;
            XSocketMsgSyn.CheckReloginWhenConnectClose();
        }
        if (loginMessage != null)
        {
            loginMessage(message);
        }
        if (callOnTokenExit != null)
        {
            callOnTokenExit();
        }
    }

    public string GetLoginToken()
    {
        return _loginToken;
    }

    public string GetPlayerID()
    {
        return _playerId;
    }

    /// <summary>
    /// Connects again to the same server with the known token; success calls the re-login
    /// handlers instead of finishedLogin.
    /// </summary>
    public void Relogin()
    {
        _relogin = true;
        start(_userName, _host, _port, _accessId, _loginToken);
    }

    /// <summary>
    /// Tells the re-login handlers to fetch their data again (also at a new day).
    /// </summary>
    public void CallBackReLogin()
    {
        if (_callBackReLoginSuccess != null)
        {
            _callBackReLoginSuccess();
        }
    }

    /// <summary>
    /// Closes the link and drops the pending callbacks; clearToken also forgets the login token,
    /// so the next login asks for a new one.
    /// </summary>
    public void destroy(bool clearToken)
    {
        closeLink();
        ActionCallbackManager.destroy();
        if (clearToken)
        {
            _loginToken = null;
        }
    }

    private void closeLink()
    {
        HaConnector connector = HaApplicationContext.getConnector();
        if (connector != null)
        {
            connector.disConnect(false);
        }
    }
}
