/*
 * Opens the pet draw prefab unless auto hang-up is active, and only when the permission check
 * passes; the chat view is hidden while it is open. Close shows chat again and runs the stored
 * callback. CloseWhenPay instead restores the world layer, triggers and base UI, with no callback
 * and no chat.
 */
using com.obrevel.xy.services;
using UnityEngine;
using cn.gecko.broadcast;
using com.obrevel.xy.modules.pet.data;

public class ProxyPetDrawModule
{
	public delegate void callbackOnClose();
    public static callbackOnClose callback;
    
    private const string NAME = "Prefabs/Module/PetDrawModule/PetDrawEx2Prefab";

    public static void Open(callbackOnClose _callback = null)
    {
        // The callback is stored before the checks run, so it replaces any earlier one even when
        // nothing opens.
        callback = _callback;

		if( PlayerModel.Instance.CheckAutoHangUp() ){
			return;
		}
		if (FunctionPermissionConst.liangYiMen(true))
		{
	        //进入两仪门抓宠的时候隐藏聊天界面
	        UIManager.Instance.HideChatView();
	        GameObject obj = ModuleManager.Instance.OpenFunModule(NAME, -4);
	        obj.GetComponentInChildren<PetDrawEx2Controller>().Enter();
		}
    }

    public static void CloseWhenPay()
    {
        UIManager.Instance.ShowOrHideWorldLayer(true);
        UIManager.Instance.StartWorldTrigger();
        UIManager.Instance.ShowBaseUI();
        ModuleManager.Instance.CloseFunModule(NAME);

    }

    public static void Close()
    {
        ModuleManager.Instance.CloseFunModule(NAME);

        UIManager.Instance.ShowChatView();
        if (callback != null) {
            callback();
        }
    }
}
