/*
 * Drives the seven-day new-player achievement window and the matching button on the main UI. Open
 * opens the window and requests the player's achievements. The reply is kept in a static field and
 * given to SevenDayActivityController. Close reuses that kept reply to refresh the main button,
 * while CheckNewGuyAciviement sends its own request only to refresh the button.
 */
using UnityEngine;
using com.obrevel.xy.services;
using com.obrevel.xy.modules.activitys.dto;

public class ProxySevenDayActivityModule
{
    private const string NAME = "Prefabs/Module/SevenDayActivityPrefab/SevenDayActivityPrefab";
    /// <summary>
    /// Set by Open and read by the success callback to reach the controller.
    /// </summary>
    static GameObject module = null;
    public static void Open()
    {
        module = ModuleManager.Instance.OpenFunModule(NAME, FunctionModuleConst.DEFAULT_FUNC_MODULE_DEPTH);
        GetPlayerNewGuyAchievementDto();
    }

    static PlayerNewGuyAchievementDto _playerNewGuyAchievement;
    static void GetPlayerNewGuyAchievementDto()
    {
        ServiceRequestAction.requestServer(NewGuyAchievementService.myAchievement(), "getMyAchievement", GetMyAchievementSuccess, GetMyAchievementFail);
    }

    static void GetMyAchievementSuccess(cn.gecko.broadcast.GeneralResponse e)
    {
        // Replies of another type become null and are dropped without updating the window.
        _playerNewGuyAchievement = e as PlayerNewGuyAchievementDto;
        if (_playerNewGuyAchievement == null)
            return;
        module.GetComponent<SevenDayActivityController>().SetData(_playerNewGuyAchievement);
    }

    static void GetMyAchievementFail(cn.gecko.broadcast.ErrorResponse e)
    {
        TipManager.AddRedTip(e.message);
    }

    public static void Close()
    {
        ModuleManager.Instance.CloseFunModule(NAME);
        // Runs only when a reply arrived; clearing it afterwards means a second Close without a
        // new Open leaves the button alone.
        if (_playerNewGuyAchievement != null)
        {
            CheckHasAchievement(_playerNewGuyAchievement);
            _playerNewGuyAchievement = null;
        }

    }

    public static void CheckNewGuyAciviement()
    {
        ServiceRequestAction.requestServer(NewGuyAchievementService.myAchievement(), "getMyAchievement", CheckMyAchievementSuccess, CheckMyAchievementFail);
    }

    static void CheckMyAchievementSuccess(cn.gecko.broadcast.GeneralResponse e)
    {
        PlayerNewGuyAchievementDto playerNewGuyAchievement_ = e as PlayerNewGuyAchievementDto;
        if (playerNewGuyAchievement_ == null)
        {
            // An unexpected reply type hides the button, just as a failed request does.
            SetMainNewGuyAchievementBtn(false);
            return;
        }
        CheckHasAchievement(playerNewGuyAchievement_);

    }
    public static void CheckHasAchievement(PlayerNewGuyAchievementDto playerNewGuyAchievement_)
    {
        if (playerNewGuyAchievement_ == null)
            return;
        //检测是否还有可领取的成就

        bool haveAchievement = false;
        foreach (NewGuyAchievementDto newGuyAchievementDto in playerNewGuyAchievement_.achievements)
        {
            // One entry with state 1 is enough to light the effect: states 2, 1, 0 stop at the
            // second entry. An empty list leaves the button shown without effect.
            if (newGuyAchievementDto.state == 1)
            {
                haveAchievement = true;
                break;
            }
        }
        if (haveAchievement == true)
        {
            SetMainNewGuyAchievementBtn(true, true);
        }
        else
        {
            SetMainNewGuyAchievementBtn(true);
        }
    }

    static void CheckMyAchievementFail(cn.gecko.broadcast.ErrorResponse e)
    {
        TipManager.AddRedTip(e.message);
        SetMainNewGuyAchievementBtn(false);
    }

    public static void SetMainNewGuyAchievementBtn(bool btnActive, bool effectActive = false)
    {
        GameObject mainUIObj = UIManager.Instance.GetMainUIObj();
        PlayerInfoPaneController playerInfoPaneController_ = null;
        // Does nothing when the main UI object or its PlayerInfoPaneController is missing.
        if (mainUIObj != null)
        {
            playerInfoPaneController_ = mainUIObj.GetComponent<PlayerInfoPaneController>();
            if (playerInfoPaneController_ != null)
            {
                playerInfoPaneController_.SetNewGuyAchievementSprite(btnActive, effectActive);
            }
        }
    }
}
