/*
 * Swaps the main panel for the pet point reset pane. Open closes the main module first, and Close
 * reopens it with isNew false so the remembered tab comes back.
 */
using UnityEngine;

/// <summary>
/// 洗点代理
/// </summary>
public class ProxyPetPropertyResetModule
{
    /// <summary>
    /// 进入洗点部分
    /// </summary>
    private const string NAME = "Prefabs/Module/MainView/TabView/TabPetContent/PetPropertyResetPane";
    public static void Open()
    {
		ProxyMainModule.Close();
		GameObject module = ModuleManager.Instance.OpenModule(NAME, -25);
		module.GetComponentInChildren<PetPropertyResetController>().Open();
    }

	/// <summary>
	/// 关于洗点时候关闭
	/// </summary>
	public static void Close(){
		ModuleManager.Instance.CloseModule(NAME);
		ProxyMainModule.Open(false);
	}
}
