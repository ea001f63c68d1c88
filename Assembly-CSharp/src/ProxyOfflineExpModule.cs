/*
 * Opens the offline experience prefab only when function 55 is permitted, the player is below a
 * configured grade cap, and offline time has reached a configured minimum.
 */
using UnityEngine;
using com.obrevel.xy.services;
using com.obrevel.xy.modules.player.dto;

public class ProxyOfflineExpModule {

    private const string NAME = "Prefabs/Module/OfflineExpModule/OfflineExpPrefab";

    public static void Open(int depth = -23)
    {	
		XYPlayerDto player = PlayerModel.Instance.GetPlayer();
		GameDebuger.Log( "@离线时间：" + player.offlineTime , true );
        if (!FunctionPermissionConst.checkFunctionPermission(55, false, null))
        {
			return;
		}

		// Both factors come from getBaseFactor with default 0. With a cap of 60, a grade 60 player
		// is turned away.
		int maxGrade =(int) AppUtils.getBaseFactor(1484,0);
		if ( player.grade >= maxGrade ) {
			return;
		}

		int maxTime =(int) AppUtils.getBaseFactor(1482,0);
		// An offline time equal to the minimum still passes.
		if ( player.offlineTime < maxTime ) {
			return;
		}

        GameObject obj = ModuleManager.Instance.OpenFunModule(NAME, depth);
    }



    public static void Close()
    {
        ModuleManager.Instance.CloseFunModule(NAME);
    }


}
