/*
 * Keeps a game clock in Unix milliseconds and watches for a sped-up client. Setup seeds the clock
 * from local UTC time, and a one-second timer advances it until UpdateTime overwrites it with
 * server time. The first UpdateTime records a local/server baseline and plays a MonoTimer. After
 * that, each timer tick and each later server update is checked for time running too fast. When
 * either check's counter reaches its limit, checking stops, the player is logged out and a relogin
 * message is shown. Each UpdateTime also triggers a relogin when the clock has moved to a new
 * calendar day.
 */
using UnityEngine;
using System;
using System.Timers;

public class SystemTimeManager
{
    private static readonly SystemTimeManager instance = new SystemTimeManager();
    public static SystemTimeManager Instance
    {
        get { return SystemTimeManager.instance; }
    }

    public void Setup()
    {
        DateTime tDate = new DateTime(1970,1,1);

		long tTicks = tDate.Ticks;
        // DateTime ticks are 100 ns, so dividing the difference by 10000 gives milliseconds since
        // the Unix epoch.
        time = (DateTime.UtcNow.Ticks - tTicks) / 10000;

        // System.Timers raises Elapsed every 1000 ms on a thread-pool thread, so OnTimeEvent
        // changes time away from the Unity main thread.
        timer = new Timer(1000);
        //创建一个委托实例
        timer.Elapsed += new ElapsedEventHandler(OnTimeEvent);
        timer.Enabled = true;	 
        timer.Start();

        _speedOverCount = 0;
        monoTimer = TimerManager.GetTimer("SystemCheckTimer");
        monoTimer.Setup2Time(5f, OnMonoTimer);
    }

    private void StartCheck()
    {
        if (lastLocalTime != 0)
        {
            startTime = DateTime.UtcNow.Ticks / 10000;
            monoTimer.Play();
        }
    }

    public void Stop()
    {
        if (timer != null)
        {
            timer.Enabled = false;
            timer.Stop();
        }
    }

    	//事件处理
	private void OnTimeEvent(object source, ElapsedEventArgs e)
	{
		time += 1000;
	}


    #region 检测加速器


    /// <summary>
    /// These are the consecutive hits each check needs before ShowOverSpeedTip: 3 short MonoTimer
    /// intervals, 1 strict server comparison and 5 tolerant ones.
    /// </summary>
    private static readonly int MAX_SPEEDOVERCOUNT = 3;
    private static readonly int MAX_SPEEDOVERCOUNT2 = 1;
    private static readonly int MAX_SPEEDOVERCOUNT3 = 5;

    private static readonly string CHECK_TIP = I18nMessagesManager.gettext("系统检测到您的网速较慢，或者使用了加速软件，请重新登陆");

    private MonoTimer monoTimer;
    private int _speedOverCount;

    private long startTime;

    private int _checkTimeCount;

    private void OnMonoTimer()
    {
        if (XSocket.IsOnLink)
        {
            _checkTimeCount++;
        }
        long tTime = DateTime.UtcNow.Ticks / 10000;
        long tPassTime = tTime - startTime;
        // A tick that arrives less than 4000 ms of real time after the previous one counts as a
        // hit while timeScale is 1, and any normal tick resets the run. For example, three ticks
        // 3000 ms apart raise _speedOverCount to 1, 2 and 3, which ends the session.
        if (tPassTime < 4000 && CheckSpeedUp())
        {
            _speedOverCount++;
            GameDebuger.Log("@检测加速时间=" + tPassTime, true);
            if (_speedOverCount >= MAX_SPEEDOVERCOUNT)
            {
                ShowOverSpeedTip();
                return;
            }
        }
        else
        {
            _speedOverCount = 0;
        }
        startTime = tTime;
    }

    private void ShowOverSpeedTip()
    {
        // Clearing the baseline makes the next UpdateTime re-seed it and call StartCheck, which
        // plays the timer again.
        lastLocalTime = 0;
        monoTimer.Stop();
        HanderExitGame();
        WindowManager.showMessageBox(CHECK_TIP, ExitGameScript.Instance.HanderRelogin, false, WindowManager.WINDOW_LEVEL.TOP_LEVEL);
    }

    public void HanderExitGame()
    {
        MissionGuidePathFinder.Instance.ClearNpcPath();
        var hrView = WorldManager.Instance.GetHeroView();
        if (hrView != null)
        {
            hrView.GetComponent<PlayerView>().StopAndIdle();
        }
        NpcView.EnableTrigger = false;

        XSocketMsgSyn.CheckConnected = false;

        if (XSocket.IsOnLink)
        {
            ServiceRequestAction.requestServer(com.obrevel.xy.services.PlayerService.logout(), "", null, null, null, null, null, null);
        }
        
    } 

    #endregion


    #region 检测加速器2

    private long lastLocalTime;
    private long lastServerTime;
    private int _speedOverCount2;

    private int _speedOverCount3;
    private int _lastPassCount;

    /// <summary>
    /// 更新服务器时间
    /// </summary>
    /// <param name="newTime"></param>
    public void UpdateTime(long newTime)
    {
        time = newTime;

        // The first server time, or the first one after ShowOverSpeedTip, only records the
        // baseline.
        if (lastLocalTime == 0)
        {
            lastLocalTime = DateTime.UtcNow.Ticks / 10000;
            lastServerTime = newTime;
            StartCheck();
        }
        else if(monoTimer.isPlaying && CheckSpeedUp())
        {
            CheckLocalAndServerTime(newTime);
        }
        UpdateSignFunction();
    }

    /// <summary>
    /// 检查游戏时间加速情况
    /// </summary>
    private bool CheckSpeedUp()
    {
        //只判断timeScale为1的情况
        if (Time.timeScale == 1)
        {
            // Returns whether the checks may run, not whether a speed-up was found; with any other
            // timeScale both checks are skipped.
            return true;
        }
        return false;
    }

    private void CheckLocalAndServerTime(long newServerTime)
    {
        // Counts MonoTimer ticks taken while linked since the previous comparison. The baseline is
        // reset after each comparison that doesn't end the session, so this measures the gap
        // between two server updates.
        int passCount = _checkTimeCount - _lastPassCount;
        Debug.Log("passCount=" + passCount);

        long passLocalCheckTime = DateTime.UtcNow.Ticks / 10000 - startTime;
        Debug.Log("passLocalCheckTime = " + passLocalCheckTime);

        long passLocalTime = DateTime.UtcNow.Ticks / 10000 - lastLocalTime;
        long passServerTime = newServerTime - lastServerTime;
        long difTime = passLocalTime - passServerTime;
        Debug.Log("CheckLocalAndServerTime passLocalTime=" + passLocalTime + " passServerTime=" + passServerTime + " difTime=" + difTime);

        if (passCount > 13 && difTime > 10000)
        {
            _speedOverCount3++;
            GameDebuger.Log("@检测容错性加速passcount=" + passCount + " difTime=" + difTime, true);
            if (_speedOverCount3 >= MAX_SPEEDOVERCOUNT3)
            {
                ShowOverSpeedTip();
                return;
            }
        }
        else
        {
            _speedOverCount3 = 0;
        }
        // The strict tier ends the session on the first hit. For example, passLocalTime 70000 and
        // passServerTime 25000 give difTime 45000, so with passCount 20 it fires at once.
        if (passCount > 18 && difTime > 40000)
        {
            _speedOverCount2++;
            GameDebuger.Log("@检测加速passcount=" + passCount + " difTime=" + difTime, true);
            if (_speedOverCount2 >= MAX_SPEEDOVERCOUNT2)
            {
                ShowOverSpeedTip();
                return;
            }
        }
        else
        {
            _speedOverCount2 = 0;
        }
        lastLocalTime = DateTime.UtcNow.Ticks / 10000;
        lastServerTime = newServerTime;
        _lastPassCount = _checkTimeCount;
    }

    #endregion

    private DateTime tempDateTime = DateTime.Now;
    private void UpdateSignFunction()
    {
        // Compares the calendar dates of the game clock. A remembered 23:59 and a clock now at
        // 00:01 on the next day give diffDay 1, so the relogin runs once for the new day.
        DateTime nowTime = GetDateTime();

        int diffDay = (nowTime.Date - tempDateTime.Date).Days;
        if (diffDay >= 1)//重新登录
        {
            LoginManager.Instance.CallBackReLogin();

            PlayerModel.Instance.GetPlayer().gameOverTimes = 0;
            PlayerModel.Instance.GetPlayer().gameOnHookDto.lastAutoGameTimes = 0;
        }

        tempDateTime = GetDateTime();
    }

    private long time = 0;

	public System.DateTime GetDateTime()
    {
        return DateUtil.getDateTime(time);
    }

	public long GetUTCTimeStamp(){
		return time;
	}


    private Timer timer; //系统计时器
}
