/*
 * Asks the server for the player's newbie benefit data. In the response it stores the result in
 * PlayerModel and opens the benefit prefab to show it.
 */
using UnityEngine;
using cn.gecko.broadcast;
using com.obrevel.xy.modules.player.dto;
using com.obrevel.xy.services;

/// <summary>
/// 新手福利模块代理
/// </summary>
public class ProxyNewGuyModule
{

    private const string NAME = "Prefabs/Module/NewGuyPrefab/NewGuyModulePrefab";
    public static void Open()
    {
        // 发送请求
        ServiceRequestAction.requestServer(NewGuyService.myNewGuyBenefit(), I18nMessagesManager.gettext("个人新手福利"),
            delegate (GeneralResponse e)
            {
                // The response is cast with as, so a response of another type becomes null. That
                // null is still stored, but the module stays closed.
                NewGuyBenefitDto benefitDto = e as NewGuyBenefitDto;
                PlayerModel.Instance.setNewGuyBenefitDto(benefitDto);
                if (benefitDto != null)
                {
                    GameObject newGuyModule = ModuleManager.Instance.OpenFunModule(NAME, -10);
                    newGuyModule.GetComponentInChildren<NewGuyController>().Show(benefitDto);
                }
            });
    }

    public static void Close()
    {
        ModuleManager.Instance.CloseFunModule(NAME);
    }
}
