/*
 * Buffers decoded socket messages, replays them on Unity's main thread, and handles disconnects
 * and reconnects. Incoming packets go through AddMsg into a locked queue, and XSocketMsgSyn.Update
 * drains at most maxRunCount of them per frame into XSocket.OnByteData. Static flags set by other
 * code (CheckReloginWhenConnectClose, the HA-connected callback) are polled in the same Update to
 * show disconnect dialogs or start the token request. ActionCallbackManager keeps pending request
 * callbacks by serial number and uses a one-second timer to time them out. ActionTracker and
 * SocketTracker write per-player log files that are reopened on each player login.
 */
using cn.gecko.broadcast;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class XSocketMsgSyn : MonoBehaviour
{
    /// <summary>
    /// Created in Awake and shared between AddMsg and Update; both lock it around Enqueue and
    /// Dequeue.
    /// </summary>
    private Queue<ProtoByteArray> objectQueue = null;

    public XSocket xsocket;

    /// <summary>
    /// Becomes true on the first AddMsg and only gates the keepCount countdown in Update.
    /// </summary>
    private bool started = false;

	public static bool CheckConnected = false;

	private bool haConnected = false;
	/// <summary>
	/// Static so CheckReloginWhenConnectClose can set it; it marks that a reconnect attempt is in
	/// progress.
	/// </summary>
	private static bool reLogining = false;
	/// <summary>
	/// When true, the disconnect dialog offers only an exit button and no reconnect.
	/// </summary>
	private static bool forceCheck = false;//强制检测
	/// <summary>
	/// Caps messages handled per frame, so a backlog of 10 messages takes three frames (4, 4, 2).
	/// </summary>
	private int maxRunCount = 4;
    private int keepCount = 5000;
    void Awake()
    {
        objectQueue = new Queue<ProtoByteArray>();
		// Registers the callback here so a connection notice only raises a flag, and the login
		// work runs later in Update.
		LoginManager.Instance.onHaConnected = OnHaConnected;
    }

	private void OnHaConnected()
	{
		haConnected = true;
	}

    void Update()
    {
        int runCount = 0;

        while (objectQueue.Count > 0)
        {
            ProtoByteArray msg = null;

            // Count is read outside the lock, but only this method dequeues, so the queue cannot
            // empty between the check and Dequeue.
            lock (objectQueue)
            {
                msg = objectQueue.Dequeue();
                SocketTracker.Instance.CountPop();
            }

            if (msg != null)
            {
                xsocket.OnByteData(msg);
            }

            runCount++;
            if (runCount >= maxRunCount)
            {
                break;
            }
        }

        if (started)
        {
            // After the first message, this counts down once per frame from 5000 and resets to
            // 5000 once it drops below zero.
            if (keepCount < 0)
            {
                keepCount = 5000;
            }
            else
            {
                keepCount--;
            }
        }
		if (CheckConnected)
		{
			// When a reconnect attempt has ended in a new check, the loading tip shown by
			// CheckRelogin is closed first.
			if (reLogining)
			{
				reLogining = false;
				RequestLoadingTip.Stop();
			}
            if (!WindowManager.isToolUse)
            {
                // While the link is still up, CheckConnected stays true, so the check repeats
                // every frame until the link drops.
                if (!XSocket.IsOnLink)
                {
                    // Before a dialog is shown, the hero's path, movement, auto hang-up and
                    // cross-server PvP signup are all cleared.
                    MissionGuidePathFinder.Instance.ClearNpcPath();

                    //停止移动
                    GameObject heroObj = WorldManager.Instance.GetHeroView();
                    if (heroObj != null)
                    {
                        heroObj.GetComponent<PlayerView>().StopAndIdle();
                    }
                    //挂机状态
                    if (PlayerModel.Instance.IsAutoHangUp())
                    {
                        PlayerModel.Instance.SetAutoHangUp(false);
                    }

                    ProxyCrossPvPModuel.CancelSignup();

                    //断开连接
                    if (LoginManager.DuplicateLogin)
                    {
                        //用户重复登录
                        OpenDuplicateLoginTip();
                    }
                    else if (LoginManager.HAClose)
                    {
                        //关服
                        OpenServerCloseTip();
                    }
                    else
                    {
                        //其它原因强制断线
                        OpenReloginTip();
                    }

                    // 中断了
                    CheckConnected = false;
                }
            }
            else
            {
                // In tool mode the flag is cleared without any dialog.
                CheckConnected = false;
            }
            
		}

		if (haConnected)
		{
			// Cleared before use so the token step runs once for each connection notice.
			haConnected = false;
			UmengAnalyticsHelper.onEvent(I18nMessagesManager.gettext("连接服务器成功"));

            // A cached login token is passed straight to the callback with an empty second
            // argument; otherwise a new token is requested.
            if (LoginManager.Instance.GetLoginToken() == null)
            {
                // When ClientMode equals 10, the GM name is saved to PlayerPrefs and the GM token
                // is requested with the MD5 of the entered password.
                if (Version.ClientMode == 10)
                {
                    PlayerPrefs.SetString("gm_name", GmAccountInputController.name);
                    ServerManager.Instance.RequestGmToken(LoginManager.Instance.OnRequestTokenCallback, GmAccountInputController.name, MD5.Md5_str(GmAccountInputController.password));
                }
                else
                {
                    ServerManager.Instance.RequestToken(LoginManager.Instance.OnRequestTokenCallback);
                }
            }
            else
            {
                LoginManager.Instance.OnRequestTokenCallback(LoginManager.Instance.GetLoginToken(), string.Empty);
            }
		}
    }

	private void OpenServerCloseTip()
	{
		string text = I18nMessagesManager.gettext("网络中断, 请重新进入游戏");
		WindowManager.showMessageBox(text, () =>
		{
			ExitGame();
		}, false, WindowManager.WINDOW_LEVEL.TOP_LEVEL);
	}

	private void OpenDuplicateLoginTip()
	{
		string text = I18nMessagesManager.gettext("您的账号在其它地方登录了");
		WindowManager.showMessageBox(text, () =>
		{
			ExitGame();
		}, false, WindowManager.WINDOW_LEVEL.TOP_LEVEL);
	}

    private void OpenReloginTip()
    {
        string content_tip = string.Empty;
        if (UIManager.Instance.UIMode == UIManager.UI_MODES.BATTLE)
        {
            content_tip = I18nMessagesManager.gettext("网络中断了，可尝试重新连接继续战斗，直接退出游戏战斗");
        }
        else
        {
            content_tip = I18nMessagesManager.gettext("网络中断了，可尝试重新连接继续游戏");
        }

		// forceCheck replaces whichever text was chosen above.
		if (forceCheck)
		{
			content_tip = I18nMessagesManager.gettext("网络中断了，请重新游戏");
		}

        if (forceCheck)
        {
            WindowManager.showMessageBox(content_tip, () =>
            {
                ExitGame();
            }, false, WindowManager.WINDOW_LEVEL.TOP_LEVEL);
        }
        else
        {
            // Without forceCheck, the player can choose between CheckRelogin and ExitGame.
            WindowManager.openConfirmWindowUserDefault(I18nMessagesManager.gettext("提示信息"), content_tip, I18nMessagesManager.gettext("尝试重连"), () =>
            {
                CheckRelogin();
            },
            I18nMessagesManager.gettext("重新游戏"), () =>
            {
                ExitGame();
            }, WindowManager.WINDOW_LEVEL.TOP_LEVEL);

        }
    }

	private void ExitGame()
	{
		// Restores the device's own screen-sleep behavior before leaving.
		Screen.sleepTimeout = SleepTimeout.SystemSetting;

		// Disconnects only when a link exists and the inner socket is not null.
		if(XSocket.IsOnLink && SocketManager.getInstance().getSocket().getSocket() != null)
		{
			SocketManager.getInstance().getSocket().getSocket().disConnect(false);
		}
		ExitGameScript.Instance.HanderRelogin();
	}

    private void CheckRelogin()
    {
		// Does nothing after a duplicate login, so a reconnect is never tried against the other
		// session.
		if (!LoginManager.DuplicateLogin)
		{
			// Setting this lets the next CheckConnected pass in Update close the loading tip.
			reLogining = true;
            RequestLoadingTip.Show(I18nMessagesManager.gettext("正在连接服务器"), true, false);
			LoginManager.Instance.Relogin();
			TipManager.AddWhiteTip(I18nMessagesManager.gettext("正在尝试重新连接"));
		}
    }

    /// <summary>
    /// Can be called without an instance. CheckConnected is only raised when a reconnect is pending
    /// or the check is forced, so a plain drop with neither set shows no dialog.
    /// </summary>
    public static void CheckReloginWhenConnectClose(bool forceCheck_ = false)
    {
        forceCheck = forceCheck_;

        if (forceCheck)
        {
            reLogining = true;
        }

        if (reLogining)
        {
            CheckConnected = true;
        }
    }

    public void AddMsg(ProtoByteArray msg)
    {
        // Rewinds the buffer so OnByteData reads the message from its start.
        msg.Position = 0;
        lock (objectQueue)
        {
            objectQueue.Enqueue(msg);
            SocketTracker.Instance.CountPush();
        }
        started = true;
    }
}

/// <summary>
/// Empty implementations of every ActionCallback method, for callers that need an ActionCallback
/// but ignore the result.
/// </summary>
public class ActionCallbackAdaptar : ActionCallback
{
    public void onSuccess(cn.gecko.broadcast.GeneralResponse generalResponse) { }

    public void onError(cn.gecko.broadcast.ErrorResponse errorResponse) { }

    public void onTimeout() { }
}

public class ActionCallbackManager
{
    /// <summary>
    /// Maps a request serial to its callback, always wrapped in ExpiredActionCallback by put.
    /// </summary>
    private static Dictionary<int, ActionCallback> callbacks;
    private static MonoTimer timer;

    public static void init()
    {
        // The timer is created once and never in tool mode, but each init replaces the dictionary
        // and drops any pending callbacks.
        if (!XSocket.IsToolMode && timer == null)
        {
            timer = TimerManager.GetTimer("RequestTimeoutChecker");
            timer.Setup2Time(1.0f, clearExpiredCallback);
            timer.Play();
        }

        callbacks = new Dictionary<int, ActionCallback>();
    }

    private static void clearExpiredCallback()
    {
        List<int> tmpRemove = null;

        // Removal is deferred to after the loop because changing a Dictionary while enumerating it
        // throws.
        foreach (KeyValuePair<int, ActionCallback> kvParis in callbacks)
        {
            ExpiredActionCallback ec = kvParis.Value as ExpiredActionCallback;
            // isExpiredTime always returns false, so only a lost link times callbacks out here.
            // The cast holds because put always stores ExpiredActionCallback.
            if (ec.isExpiredTime() || !XSocket.IsOnLink)
            {
                ec.onTimeout();

                if (tmpRemove == null)
                {
                    tmpRemove = new List<int>();
                }

                tmpRemove.Add(kvParis.Key);
                // Stops at the first match, so at most one callback is timed out per one-second
                // tick; three pending callbacks after a drop need three ticks.
                break;
            }
        }
        if (tmpRemove != null)
        {
            foreach (int v in tmpRemove)
            {
                remove(v);
            }
        }
    }

    /// <summary>
    /// Returns the stored wrapper rather than the inner callback, or null when the manager is
    /// destroyed or the serial is unknown.
    /// </summary>
    public static ActionCallback remove(int serial)
    {
        if (callbacks == null || !callbacks.ContainsKey(serial))
        {
            return null;
        }
        else
        {
            ActionCallback ac = callbacks[serial];

            callbacks.Remove(serial);
            return ac;
        }
    }

    public static void put(int serial, ActionCallback callback)
    {
        if (callback == null)
        {
            return;
        }

        // Stores the current UTC time in milliseconds; a repeated serial replaces the earlier
        // callback.
        long nowInMs = DateTime.UtcNow.Ticks / TimeSpan.TicksPerMillisecond;
        callbacks[serial] = new ExpiredActionCallback(callback, nowInMs);
    }

    /// <summary>
    /// Unlike remove, this and the methods below need init to have run, since callbacks is null
    /// after destroy.
    /// </summary>
    public static void removeActionCallback(int serial)
    {
        callbacks.Remove(serial);
    }

    public static ActionCallback getActionCallback(int serial)
    {
        if (!callbacks.ContainsKey(serial))
        {
            return null;
        }
        // Unwraps the stored entry and returns the callback that was passed to put.
        ExpiredActionCallback expiredActionCallback = (ExpiredActionCallback)callbacks[serial];
        return expiredActionCallback.callback;
    }

    public static int getNextActionCallbackSerial()
    {
        if (callbacks.Count > 0)
        {
            // Returns the first key in the Dictionary's enumeration order, which is not defined as
            // insertion or numeric order, or -1 when empty.
            int[] results = new int[callbacks.Count];
            callbacks.Keys.CopyTo(results, 0);
            return results[0];
        }

        return -1;
    }

    /// <summary>
    /// After this, init must run again before put or getActionCallback is used.
    /// </summary>
    public static void destroy()
    {
        if (timer != null)
        {
            TimerManager.RemoveTimer(timer);
            timer.Stop();
        }
        timer = null;
        callbacks = null;
    }
}

/// <summary>
/// Holds the callback and its registration time, and forwards every response method to the wrapped
/// callback.
/// </summary>
class ExpiredActionCallback : ActionCallback
{
    public static readonly int ExpiredTime = 1000 * 300;
    public ActionCallback callback;
    private long expiredTimeInMs;

    public ExpiredActionCallback(ActionCallback callback, long expiredTimeInMs)
    {
        this.callback = callback;
        this.expiredTimeInMs = expiredTimeInMs;
    }

    public bool isExpiredTime()
    {
        return false;
    }

    public void onSuccess(GeneralResponse generalResponse)
    {
        callback.onSuccess(generalResponse);
    }

    public void onError(ErrorResponse errorResponse)
    {
        callback.onError(errorResponse);
    }

    public void onTimeout()
    {
        callback.onTimeout();
    }
}
public class ActionMessageEvent : AS3Event
{
    public static readonly string EVENT_ALL_MESSAGE = "event_all_message";
    /// <summary>
    /// The payload object, passed through unchanged from the constructor.
    /// </summary>
    public object msg;

    public ActionMessageEvent(string xevent, object message)
    {
        type = xevent;
        msg = message;
    }
}
public class ActionTracker
{
    private static ActionTracker _inst;

    private System.IO.StreamWriter streamWriter;

    public static ActionTracker Instance
    {
        get
        {
            if (_inst == null)
            {
                _inst = new ActionTracker();
            }
            return _inst;
        }
    }

    public void Setup()
    {
        // Each player login closes the current log and opens a new one.
        PlayerModel.Instance._onCallBackInitUserData += OnPlayerLogin;
    }

    public void Create()
    {
        // The file name combines the player id and the local time, so each login gets its own
        // file; FileMode.Create overwrites a same-named file.
        string path = Application.persistentDataPath + "/ActionTrackLog_" + PlayerModel.Instance.GetPlayerId() + "_" + DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss") + ".txt";
        System.IO.FileStream fileStream = new System.IO.FileStream(path, System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite);
        if (fileStream == null)
        {
            Debug.Log("create action track file failed");
            return;
        }
        streamWriter = new System.IO.StreamWriter(fileStream);
    }

    /// <summary>
    /// Writes one line per request, and only while a player exists and a log file is open.
    /// </summary>
    public void Push(GeneralRequest request, long timeSend, long timeGet)
    {
        if (PlayerModel.Instance.GetPlayer() == null)
        {
            return;
        }

        if (streamWriter == null)
        {
            return;
        }

        DateTime dtSend = new DateTime(timeSend);
        DateTime dtGet = new DateTime(timeGet);
        //!!! trick: use DateTime to store a TimeSpan
        DateTime dtDitt = new DateTime(timeGet - timeSend);

        string message = String.Format("{0}|{1}|{2}|{3}", dtSend.ToString("HH:mm:ss fff"), dtGet.ToString("HH:mm:ss fff"), request.action, dtDitt.Ticks / TimeSpan.TicksPerMillisecond);
        streamWriter.WriteLine(message);
        // Flushes after every line so entries reach the file even if the app stops suddenly.
        streamWriter.Flush();

        Debug.Log("ActionTracker " + message);
    }

    public void Dispose()
    {
        if (streamWriter != null)
        {
            streamWriter.Close();
            streamWriter = null;
        }
    }

    private void OnPlayerLogin()
    {
        Dispose();
        Create();
    }
}
/// <summary>
/// Named event strings plus a payload that can be read back as an error or a general response.
/// </summary>
public class ResponseEvent
{
    public static readonly string EVENT_SUCCESS = "event_success";
    public static readonly string EVENT_ERROR = "event_error";
    public static readonly string EVENT_TIMEOUT = "event_timeout";
	public static readonly string EVENT_GIVEUP = "event_giveup";

    public static readonly string EVENT_FINISH = "event_finish";

    private object _response;

    public ResponseEvent(string type, object response = null)
    {
        _response = response;
    }

    public ErrorResponse getErrorResponse()
    {
        // The as-cast yields null when the payload is absent or of the other type.
        return _response as ErrorResponse;
    }

    public GeneralResponse getResponse()
    {
        return _response as GeneralResponse;
    }
}
public class SocketTracker
{
    private static SocketTracker _inst;

    private System.IO.StreamWriter streamWriter;

    /// <summary>
    /// Counts messages queued by AddMsg and dequeued by Update since the last flush.
    /// </summary>
    private int pushCount;

    private int popCount;

    private bool needIgnore;

    private System.Timers.Timer timer;

    public static SocketTracker Instance
    {
        get
        {
            if (_inst == null)
            {
                _inst = new SocketTracker();
            }
            return _inst;
        }
    }

    public void Setup()
    {
        PlayerModel.Instance._onCallBackInitUserData += OnPlayerLogin;

        // A System.Timers.Timer raises Elapsed on a thread-pool thread, so FlushData runs off
        // Unity's main thread.
        timer = new System.Timers.Timer();
        timer.Interval = 1000.0;
        timer.Elapsed += FlushData;

    }

    public void Create()
    {
        string path = Application.persistentDataPath + "/SocketTrackLog_" + PlayerModel.Instance.GetPlayerId() + "_" + DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss") + ".txt";
        System.IO.FileStream fileStream = new System.IO.FileStream(path, System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite);
        if (fileStream == null)
        {
            Debug.Log("create socket track file failed");
            return;
        }
        streamWriter = new System.IO.StreamWriter(fileStream);
        needIgnore = false;
        popCount = pushCount = 0;
        // Starts the one-second flush only once the file is open and the counters are zeroed.
        timer.Enabled = true;
    }

    public void CountPush()
    {
        pushCount++;
    }

    public void CountPop()
    {
        popCount++;
    }

    public void FlushData(System.Object sender, System.Timers.ElapsedEventArgs e)
    {
        // Seconds with no traffic write nothing. Ten messages in and eight out log as "in: 10
        // |out: 8".
        if (popCount > 0 || pushCount > 0)
        {
            DateTime dt = DateTime.Now;
            string message = String.Format("{0}|in: {1} |out: {2}", dt.ToString("HH:mm:ss"), pushCount, popCount);
            streamWriter.WriteLine(message);
            streamWriter.Flush();

            Debug.Log("SocketTracker " + message);
        }
        // Resets the counters each tick, so every line holds that second's totals.
        popCount = pushCount = 0;
    }

    public void Dispose()
    {
        if (streamWriter != null)
        {
            streamWriter.Close();
            streamWriter = null;
            // Stopping the timer here keeps FlushData from writing to the closed writer.
            timer.Enabled = false;
        }
    }

    private void OnPlayerLogin()
    {
        Dispose();
        Create();
    }
}
public class HaApplicationContext
{
    private static HaConnector _connector;
    private static HaConfiguration _configuration;

    public static void setConnector(HaConnector connector)
    {
        _connector = connector;
    }

    public static HaConnector getConnector()
    {
        return _connector;
    }

    public static HaConfiguration getConfiguration()
    {
        // Creates the configuration on first request and reuses it afterward; getConnector returns
        // null until setConnector is called.
        if (_configuration == null)
            _configuration = new HaConfigurationImpl();

        return _configuration;
    }
}
