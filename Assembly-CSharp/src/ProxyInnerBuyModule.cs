/*
 * Opens the in-app purchase prefab at the given depth, default -40, and sets
 * InnerBuyModel.Instance.IsOpen to true. Close sets the flag back to false and closes the prefab.
 */
using UnityEngine;

///<summary>
/// 充值模块代理
///</summary>
public class ProxyInnerBuyModule
{
	
	private const string NAME = "Prefabs/Module/InnerBuyModule/InnerBuyModulePrefab";
	
	public static void Open( int depth = -40 ){

		// Without pay info nothing opens and IsOpen is left unchanged.
		if( PayInfoModel.Instance.GetPayInfoVO() != null ){
			
			InnerBuyModel.Instance.IsOpen = true;

			GameObject payModule = ModuleManager.Instance.OpenFunModule( NAME , depth );
			
		}
		
	}
		
	public static void Close(){
		
		InnerBuyModel.Instance.IsOpen = false;
		
		ModuleManager.Instance.CloseFunModule( NAME );
	}
}
