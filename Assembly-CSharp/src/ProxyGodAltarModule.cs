/*
 * Opens the god altar window only when FunctionPermissionConst.godAltar(true) allows it, then
 * calls Open on its GodAltarController; Close closes the same prefab.
 */
using cn.gecko.player.msg;
using cn.gecko.broadcast;
using com.obrevel.xy.modules.pet.dto;

public class ProxyGodAltarModule {
	/// <summary>  
	/// 窗口预设路径.  
	/// </summary>  
	private const string NAME = "Prefabs/Module/GodAltarMOdule/GodAltarPrefab";

	/// <summary>  
	/// 打开窗口.  
	/// </summary>  
	public static void Open () {
		if(FunctionPermissionConst.godAltar(true))
		{
			UnityEngine.GameObject module = ModuleManager.Instance.OpenFunModule( NAME, -10);
			module.GetComponentInChildren<GodAltarController>().Open();
		}
	}
	
	/// <summary>  
	/// 关闭窗口.  
	/// </summary>  
	public static void Close () {
		ModuleManager.Instance.CloseFunModule( NAME );
	}
}
