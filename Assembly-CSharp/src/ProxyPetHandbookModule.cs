/*
 * Opens or closes the pet handbook container through ModuleManager; Open does nothing during auto
 * hang-up or without handbook permission.
 */
using UnityEngine;

public class ProxyPetHandbookModule : MonoBehaviour 
{
	private const string NAME = "Prefabs/Module/MainView/TabView/TabPetHandBookContent/PetHandBookInfoContent/PetHandBookContainer";

	public static void Open()
	{
		if(PlayerModel.Instance.CheckAutoHangUp()){
			return;
		}
		if(FunctionPermissionConst.handBook(true))
			ModuleManager.Instance.OpenFunModule( NAME , -10 );
	}

	public static void Close()
	{
		ModuleManager.Instance.CloseFunModule( NAME );
	}
}
