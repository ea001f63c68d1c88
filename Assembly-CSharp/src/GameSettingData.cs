using UnityEngine;

/// <summary>
/// Plain settings holder; the string fields start empty, not null.
/// </summary>
public class GameSettingData
{
    public string resPath = string.Empty;
    public int loadMode;
	public bool mobileMode;
	public int clientMode;
	public int gameType;
	public bool unityDebugMode;
	public bool unityDebugLogMode;
	public bool release;
	public bool collectDebugInfo;
	public bool channelTest;
	public string httpPath = string.Empty;
	public string channel = string.Empty;
}
