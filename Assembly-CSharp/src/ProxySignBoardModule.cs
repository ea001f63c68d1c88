/*
 * Opens the daily check-in window. Open requests the player's check-in record, and the success
 * handler stores it in the static checkInfoDto. JudgeIsNeedToShowSignBtnSprite then opens the
 * window only when the record shows today's check-in unclaimed and the dailySign permission check
 * passes. A failed request only logs, and Close shuts the module by the same prefab path.
 */
using UnityEngine;
using cn.gecko.player.msg;
using cn.gecko.broadcast;
using com.obrevel.xy.services;
using com.obrevel.xy.modules.player.dto;
using com.obrevel.xy.modules.player.data;

/// <summary>
/// 打开签到界面窗口
/// 
/// 只有签到的功能没有领取的功能
/// </summary>

public class ProxySignBoardModule
{
    /// <summary>
    /// 主界面一加载就检查并设置是否显示签到动画：dailySignBtnSprite
    /// </summary>
    public static void JudgeIsNeedToShowSignBtnSprite()
    {
        // Returns before the first successful response, while the record is still null.
        if (checkInfoDto == null)
            return;

        bool isNeedToShowSprite = true;

        //未签到
        if (checkInfoDto.receiveDaily == false)
        {
            isNeedToShowSprite = true;
        }
        else
        {
            isNeedToShowSprite = false;
        }

        Debug.Log("PlayerModel.Instance.GetPlayer().grade > FunctionPermissionConst.dailySign()\n" + PlayerModel.Instance.GetPlayer().grade + " : " + FunctionPermissionConst.dailySign(false));
		// Both conditions must hold: an unlocked feature whose check-in is already done today
		// opens nothing.
		if (FunctionPermissionConst.dailySign(false) && isNeedToShowSprite)
		{
			//设置界面显示
			SetSignActive();
		}
    }
	
	/**模块打开路径**/
	private const string NAME = "Prefabs/Module/SignBoardPrefab/SignBoardPrefab";

    public static PlayerCheckInDto checkInfoDto;

    private static bool NeedGuideMission = false;

	/// <summary>
	/// 功能的开启判断
	/// </summary>
    public static void Open(bool needGuideMission = false)
    {
        NeedGuideMission = needGuideMission;

        ServiceRequestAction.requestServer(CheckInService.myCheckIn(), "",
            (e) =>
            {
                SendCheckInSuccess(e);
            },
            (e) =>
            {
                SendCheckFail(e);
            });
    }

    public static void Close()
    {
        ModuleManager.Instance.CloseFunModule(NAME);
    }

    private static void SendCheckInSuccess(GeneralResponse e)
    {
        checkInfoDto = null;
        // The as-cast leaves checkInfoDto null for a response of another type, and the following
        // check then returns without opening.
        checkInfoDto = e as PlayerCheckInDto;

        JudgeIsNeedToShowSignBtnSprite();
    }


    /// <summary>
    /// 设置签到界面显示
    /// </summary>
    private static void SetSignActive()
    {
       GameObject go = ModuleManager.Instance.OpenFunModule(NAME, -10);
    }


    private static void SendCheckFail(GeneralResponse e)
    {
        GameDebuger.Log("CheckInfo is Wrong");
    }


}
