/*
 * Opens the formula window at depth -40 for one pet, passing the PetDto to the FormulaController
 * found under it, and closes it by the same path.
 */
using cn.gecko.player.msg;
using cn.gecko.broadcast;
using com.obrevel.xy.modules.pet.dto;

public class ProxyFormulaModule {
	/// <summary>  
	/// 窗口预设路径.  
	/// </summary>  
	private const string NAME = "Prefabs/Module/FormulaPrefab/FormulaContainer";

	/// <summary>  
	/// 打开窗口.  
	/// </summary>  
	public static void Open (PetDto petDto) {
		UnityEngine.GameObject module = ModuleManager.Instance.OpenModule ( NAME, -40);
		module.GetComponentInChildren<FormulaController>().Open(petDto);
	}
	
	/// <summary>  
	/// 关闭窗口.  
	/// </summary>  
	public static void Close () {
		ModuleManager.Instance.CloseModule ( NAME );
	}
}
