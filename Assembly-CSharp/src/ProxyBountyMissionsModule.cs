/*
 * Asks the server for the bounty mission refresh data. The module opens only when the reply is a
 * CycleRefreshMissonDto, which is passed to the info view. Close closes the module by the same
 * path.
 */
using UnityEngine;
using cn.gecko.broadcast;
using com.obrevel.xy.modules.mission.dto;
using com.obrevel.xy.services;

/// <summary>
/// 悬赏任务模块代理
/// </summary>
public class ProxyBountyMissionsModule
{
    private const string NAME = "Prefabs/Module/BountyMissionsPrefab/BountyMissionsPrefab";

    /// <summary>
    /// 取得悬赏任务数据后打开界面
    /// </summary>
    public static void Open()
    {
        ServiceRequestAction.requestServer(MissionService.openCycleRefresh(), I18nMessagesManager.gettext("打开悬赏任务"),
            delegate(GeneralResponse e)
            {
                CycleRefreshMissonDto dto = e as CycleRefreshMissonDto;
                // Any other reply leaves the module closed, so nothing opens on an unexpected
                // response.
                if (dto == null)
                {
                    return;
                }
                GameObject module = ModuleManager.Instance.OpenFunModule(NAME, FunctionModuleConst.DEFAULT_FUNC_MODULE_DEPTH);
                module.GetComponentInChildren<BountyMissionsInfoView>().SetData(dto);
            });
    }

    public static void Close()
    {
        ModuleManager.Instance.CloseFunModule(NAME);
    }
}
