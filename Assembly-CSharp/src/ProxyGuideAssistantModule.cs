/*
 * Opens the generic guide assistant prefab at depth 0 and returns the spawned object, so the
 * caller can set it up; Close closes it by the same path.
 */
using cn.gecko.player.msg;
using cn.gecko.broadcast;
using UnityEngine;

public class ProxyGuideAssistantModule {
	/// <summary>  
	/// 窗口预设路径.  
	/// </summary>  
	private const string NAME = "Prefabs/Guide/GuideAssistantGeneric";

	/// <summary>  
	/// 打开窗口.  
	/// </summary>  
	public static GameObject Open () {
		GameObject module = ModuleManager.Instance.OpenFunModule( NAME, 0);
	
		return module;
	}
	
	/// <summary>  
	/// 关闭窗口.  
	/// </summary>  
	public static void Close () {
		ModuleManager.Instance.CloseFunModule( NAME );
	}
}
