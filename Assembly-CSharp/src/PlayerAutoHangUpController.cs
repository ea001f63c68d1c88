/*
 * Drives the auto hang-up toggle button. Start subscribes to PlayerModel's hang-up event, scene
 * changes and copy updates, and OnDestroy removes all three. OnRunBtn goes to
 * AutoHangUpInWorldScene. If hang-up is on, that method turns it off; otherwise it checks escort
 * state, remaining uses and the current scene before turning it on. The sprite follows the model
 * through OnPlayerAutoHangUp rather than being set by the button handler. A scene change or a
 * passed copy always turns hang-up off.
 */
using UnityEngine;

public class PlayerAutoHangUpController : MonoBehaviour
{
    public UISprite HangUpSprite;
    private string stopAutoHangUpStr = "停止";
    private string onAutoHangUpStr = "挂机";

    // Use this for initialization
    void Start()
    {
        PlayerModel.Instance.OnPlayerAutoHangUp += OnPlayerAutoHangUp;
        WorldManager.Instance.OnSceneChanged += OnSceneChanged;
        CopyModel.Instance.UpdateCopyContent += OnCopyIsPass;
        // The initial sprite comes from the model's current hang-up flag.
        if (!PlayerModel.Instance.IsAutoHangUp())
        {
            SetHangUpLabel(true);
        }
        else
        {
            SetHangUpLabel(false);
        }
    }

    void SetHangUpLabel(bool isHandUp)
    {
        if (isHandUp)
        {
            HangUpSprite.spriteName = "guaji";
        }
        else
        {
            HangUpSprite.spriteName = "guaji";
        }
    }

    void SetRunBtnLabel()
    {
    }

    void OnDestroy()
    {
        PlayerModel.Instance.OnPlayerAutoHangUp -= OnPlayerAutoHangUp;
        WorldManager.Instance.OnSceneChanged -= OnSceneChanged;
        CopyModel.Instance.UpdateCopyContent -= OnCopyIsPass;
    }

    void OnRunBtn()
    {
        AutoHangUpInWorldScene();
    }

    private void AutoHangUpInWorldScene()
    {
        GameObject heroGo = WorldManager.Instance.GetHeroView();
        // Already on: clear the NPC path, stop the hero and clear the flag; turning off needs no
        // further checks.
        if (PlayerModel.Instance.IsAutoHangUp())
        {
            MissionGuidePathFinder.Instance.ClearNpcPath();
            if (heroGo != null)
            {
                heroGo.GetComponent<PlayerView>().StopAndIdle();
            }
            PlayerModel.Instance.SetAutoHangUp(false);
        }
        else
        {
            // The checks run in order; each failure shows a tip and returns before the flag
            // changes.
            if (MissionGuidePathFinder.Instance.InEscortMark)
            {
                TipManager.AddRedTip(I18nMessagesManager.gettext("问途中不能使用挂机功能"));
                return;
            }

            // Out of uses: the hero is still stopped, and a confirm window offers to open the VIP
            // module, while hang-up stays off.
            if (!PlayerModel.Instance.hasAutoGameTimes())
            {
                MissionGuidePathFinder.Instance.ClearNpcPath();
                if (heroGo != null)
                {
                    heroGo.GetComponent<PlayerView>().StopAndIdle();
                }
                string text = AppUtils.toText(I18nMessagesManager.gettext("今日已使用挂机功能{}次，剩余次数不足，提升vip等级可获得更多次数"), PlayerModel.Instance.GetPlayer().gameOnHookDto.lastAutoGameTimes.ToString());
                WindowManager.openConfirmWindowUserDefault(text, I18nMessagesManager.gettext("查看特权"), delegate()
                {
                    ProxyVipModule.Open(-40);
                }, null, null,
                    WindowManager.WINDOW_LEVEL.NORMAL_LEVEL, false, null);

                return;
            }

            // Shown before the scene checks below, so it appears even when one of them then
            // refuses.
            TipManager.AddGreenTip(AppUtils.toText(I18nMessagesManager.gettext("当前还剩挂机次数：{}"), PlayerModel.Instance.GetLastAutoGameTimes()), -68);

            // Scenes of type 3 are judged by the remaining NPC views and the copy's passed flag.
            // Other scenes are judged by whether the map has any random tollgate entries, with
            // null counting as none.
            if (WorldManager.Instance.getWorldModel().GetSceneDto().sceneMap.sceneType == 3)
            {
                if (WorldManager.Instance.GetNpcView().GetNpcs().Count <= 0)
                {
                    TipManager.AddRedTip(I18nMessagesManager.gettext("该副本已没有妖灵"));
                    return;
                }

                if (CopyModel.Instance.isCopyPassed)
                {
                    TipManager.AddRedTip(I18nMessagesManager.gettext("该副本已通关"));
                    return;
                }
            }
            else
            {
                if (WorldManager.Instance.getWorldModel().GetMapInfo().randomTollgateInfo == null ||
                    WorldManager.Instance.getWorldModel().GetMapInfo().randomTollgateInfo.Count == 0)
                {
                    TipManager.AddRedTip(I18nMessagesManager.gettext("该场景没有妖灵出没"));
                    return;
                }
            }

            MissionGuidePathFinder.Instance.ClearNpcPath();
            if (heroGo != null)
            {
                heroGo.GetComponent<PlayerView>().StopAndIdle();
            }
            if (!PlayerModel.Instance.IsAutoHangUp())
            {
                PlayerModel.Instance.SetAutoHangUp(true);
            }
        }

    }

    /// <summary>
    /// Subscribed to PlayerModel: the stop sprite shows while hang-up is on, and nothing happens
    /// when the sprite reference is unset.
    /// </summary>
    public void OnPlayerAutoHangUp(bool isAutoHangUp)
    {
        if (HangUpSprite != null)
        {
            if (isAutoHangUp)
            {
                HangUpSprite.spriteName = "guajistop";
            }
            else
            {
                HangUpSprite.spriteName = "guaji";
            }
        }
    }


    private void OnSceneChanged(com.obrevel.xy.modules.scene.dto.SceneDto dto)
    {
        PlayerModel.Instance.SetAutoHangUp(false);
    }

    /// <summary>
    /// Passing a copy re-runs guide checks, shows the joystick and forces hang-up off.
    /// </summary>
    private void OnCopyIsPass(com.obrevel.xy.modules.copy.dto.CopyPassNotify notify)
    {
        GuideManager.Instance.CheckGuide();
        UIManager.Instance.ShowJoystick();
        PlayerModel.Instance.SetAutoHangUp(false);
        SetHangUpLabel(true);
    }
}
