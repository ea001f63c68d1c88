/*
 * Offers a static log call that writes to the console and the Xcode log outside release builds and
 * can pass text on to a collector. Off mobile, pressing Escape builds a summary of account,
 * server, time, world and battle state, then copies it to the clipboard and logs it.
 */
using UnityEngine;
using System;

public class GameDebuger : MonoBehaviour {
	public Rect startRect;
	private float windowPosition = -1000f;
	private Vector2 scrollViewVector = Vector2.zero ;
	private float debugWidth = 720f;
	private bool showDebug;
	private GUIStyle debugBoxStyle;
	private float leftSide;
	public bool debugIsOn;
	private static long lastTime;
	
	private static string windowText = string.Empty;
	
	//输出信息
	public static void Log(object message, bool logToFile = true)
	{
		//输出信息
		string _message = message == null?"Null":message.ToString();
		// Only console and Xcode output depend on the release flag; the collector call below runs
		// either way.
		if(!Version.Release)
		{
			Debug.Log(_message);
			iOSUtility.XCodeLog(_message);
		}
		
		if (logToFile)
			MachineManager.Instance.DebugLogCollect(_message, string.Empty);
	}
	
	public static void SetNowTime()
	{
		// Stores the current local time as DateTime ticks, which are 100-nanosecond units, in the
		// shared static field.
		lastTime = System.DateTime.Now.Ticks;
	}
	
	public static void LogTime(string str)
	{
	}
	
	void Update()
	{
		if(Input.GetKeyDown(KeyCode.Escape) && !AppUtils.IsMobileRuntime())
		{
			string _text = string.Empty;
			_text += I18nMessagesManager.gettext(" 账号:") + LoginManager.Instance.GetPlayerID();	//账号
			ServerInfo _serverInfo = ServerConfig.GetServerInfo(PlayerPrefs.GetString("lastServerId"));	//服务器
			_text += I18nMessagesManager.gettext(" 服务器:") + _serverInfo.name;
			_text += I18nMessagesManager.gettext(" 时间:") + DateTime.Now.ToString("yyyy-MM-dd hh-mm-ss");	//当前时间
			// World info is added only outside battle mode, while battle info is always added.
			if(UIManager.Instance.UIMode != UIManager.UI_MODES.BATTLE)
			{
				_text += " " + WorldManager.Instance.getWorldInfo();	//当前操作

			}
			_text += " " + BattleManager.Instance.GetBattleInfo();	//战况
			
			//复制信息到剪贴板
			_text = I18nMessagesManager.gettext("账号信息 ") + _text;
			// The tip appears only when a world model exists; the clipboard copy and the log
			// happen either way.
			if(WorldManager.Instance.getWorldModel() != null)
			{
				TipManager.AddWhiteTip(_text);
			}
			AppUtils.clipBoard = _text;
            GameDebuger.Log(_text, true);
			
		}
	}
}
