using System.Collections.Generic;
using MiniJSON;
using UnityEngine;

/// <summary>
/// The client's start-up setting, read once from ConfigFiles/GameSetting (a JSON object whose keys
/// are the GameSettingData fields). A missing file or key keeps the GameSettingData default.
/// </summary>
public class GameSetting
{
	private const string SETTING_PATH = "ConfigFiles/GameSetting";
	private const string UPDATE_LOCAL_PACKAGE_KEY = "UpdateLocalPackage";

	/// <summary>
	/// loadMode 0 loads every asset from the client's own resources; any other value loads them
	/// from asset bundles kept under resPath.
	/// </summary>
	public const int LOAD_LOCAL_ASSETS = 0;

	public static GameSettingData Data = new GameSettingData();

	public static void Setup()
	{
		GameSettingData data = new GameSettingData();
		TextAsset setting = Resources.Load(SETTING_PATH) as TextAsset;
		Dictionary<string, object> json = setting == null ? null : Json.Deserialize(setting.text) as Dictionary<string, object>;
		if (json != null)
		{
			data.resPath = GetString(json, "resPath", data.resPath);
			data.loadMode = (int)GetLong(json, "loadMode", data.loadMode);
			data.mobileMode = GetBool(json, "mobileMode", data.mobileMode);
			data.clientMode = (int)GetLong(json, "clientMode", data.clientMode);
			data.gameType = (int)GetLong(json, "gameType", data.gameType);
			data.unityDebugMode = GetBool(json, "unityDebugMode", data.unityDebugMode);
			data.unityDebugLogMode = GetBool(json, "unityDebugLogMode", data.unityDebugLogMode);
			data.release = GetBool(json, "release", data.release);
			data.collectDebugInfo = GetBool(json, "collectDebugInfo", data.collectDebugInfo);
			data.channelTest = GetBool(json, "channelTest", data.channelTest);
			data.httpPath = GetString(json, "httpPath", data.httpPath);
			data.channel = GetString(json, "channel", data.channel);
		}
		Data = data;
		Version.ClientMode = data.clientMode;
		Version.Release = data.release;
	}

	public static bool IsLoadLocalAssets()
	{
		return Data.loadMode == LOAD_LOCAL_ASSETS;
	}

	/// <summary>
	/// The package built into the app is unpacked once, on the first start that loads asset bundles.
	/// </summary>
	public static bool IsUpdateLocalPackage()
	{
		return !IsLoadLocalAssets() && PlayerPrefs.GetInt(UPDATE_LOCAL_PACKAGE_KEY, 0) == 0;
	}

	public static void SetUpdateLocalPackageFlag()
	{
		PlayerPrefs.SetInt(UPDATE_LOCAL_PACKAGE_KEY, 1);
		PlayerPrefs.Save();
	}

	private static string GetString(Dictionary<string, object> json, string key, string value)
	{
		return json.ContainsKey(key) && json[key] is string ? (string)json[key] : value;
	}

	private static long GetLong(Dictionary<string, object> json, string key, long value)
	{
		return json.ContainsKey(key) && json[key] is long ? (long)json[key] : value;
	}

	private static bool GetBool(Dictionary<string, object> json, string key, bool value)
	{
		return json.ContainsKey(key) && json[key] is bool ? (bool)json[key] : value;
	}
}
