/*
 * Holds static configuration strings: a displayed game name, a service type path, and two base
 * roots from which the endpoint strings below are built by concatenation.
 */
using UnityEngine;

public class GameInfo
{
	public static string GameName {get{return "妖灵世界BT";}}
	public static string HA_SERVICE_MAIN_TYPE = "com/obrevel/xy";
	
	public static string SERVICE_ROOT = "http://s.gameservice.example/gsc";
	public static string CHANNEL_ROOT = "http://203.0.113.10";
	/// <summary>
	/// Static initializers run in textual order, so the roots must stay above the fields that
	/// append to them. Otherwise the concatenation would see null and produce only the suffix.
	/// </summary>
	public static string GET_PLAYERS_URL = SERVICE_ROOT + "/player/players.json";
	public static string CHANNEL_global_announcements = CHANNEL_ROOT + "/global_announcements";
	public static string CHANNEL_global_announcements_offline = CHANNEL_ROOT + "/global_announcements_sp";
	public static string CHANNEL_social = CHANNEL_ROOT + "/social";
	public static string CHANNEL_gameservers = CHANNEL_ROOT + "/inner/gameservers";
	public static string CHANNEL_BACKGROUND_PIC = CHANNEL_ROOT + "/progress_background";
	public static string CHANNEL_BACKGROUND_PIC_ROOT = CHANNEL_ROOT + "/progress_image/";
	public static string CHANNEL_ACTIVITYTIPS_PIC_ROOT = CHANNEL_ROOT + "/promotion_image/"; 
}
