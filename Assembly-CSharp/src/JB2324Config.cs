using UnityEngine;

/// <summary>
/// JB2324平台信息类
/// 存储JB2324平台相关信息
/// </summary>
public class JB2324Config:PlatformCommonInfo {
	public static JB2324Config jB2324Config;
	
	/// <summary>
	/// Both IDs default to 0 and are passed to initSDK unchanged.
	/// </summary>
	public int gameId = 0;									// 游戏编号
	public int cpId = 0;
	
	public JB2324Config() {
		comefrom = "jb2324";
	}
	
	/// <summary>
	/// 游戏成功启动以后, 初始化jB2324Config
	/// </summary>
	public static JB2324Config configInit() {
		// This is a lazy singleton shared by the provider and the callback component.
		if (jB2324Config == null) {
			jB2324Config = new JB2324Config();
		}
		return jB2324Config;
	}
}
