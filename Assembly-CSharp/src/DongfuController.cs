/*
 * Keeps five tip-mark objects on an entry screen in step with per-feature UI models, and routes
 * the screen's entry buttons to their modules. Start first applies each model's current
 * showTipMark and then subscribes the matching setter to that model's _callBackTipMarkState.
 * OnDestroy removes the same five handlers, so the singleton models stop calling into a destroyed
 * component. Each setter does nothing when its feature's permission is off or its mark is
 * unassigned. Each click handler sends an analytics event with a localized category and label,
 * then opens the target module.
 */
using UnityEngine;

public class DongfuController : MonoBehaviour
{
    public GameObject lym_button;
    public GameObject lxbd_button;
    public GameObject lxbd_button_effects;
    /// <summary>
    /// Tip-mark objects may be left unassigned, because each setter returns early on null.
    /// </summary>
    public GameObject _bxwTipMark;
    public GameObject _sytTipMark;
    public GameObject _lxbdTipMark;
    public GameObject _dycTipMark;
    public GameObject _lymTipMark;

    private void Awake()
    {
        // Runs once per Awake, so the effect shows only if the manager reports full and the
        // feature is permitted at that moment. A later change to either condition does not update
        // it here.
        NGUITools.SetActiveSelf(lxbd_button_effects, LingxiBeidouManager.Instance.isFull() && FunctionPermissionConst.lingXiBeiDou());
    }

    void Start()
    {
        // The subscriptions below only deliver changes from now on, so the state the models
        // already hold is applied first.
        SetTowerTipMarkActive(TowerUIInfoModel.Instance.showTipMark);
        SetChallengeTipMarkActive(ChallengeUIInfoModel.Instance.showTipMark);
        SetLingxiTipMarkActive(LingxiBeidouManager.Instance.showTipMark);
        SetCrossLobbyTipMarkActive(CrossLobbyUIInfoModel.Instance.showTipMark);
        SetPetDrawTipMarkActive(PetDrawExUIInfoModel.Instance.showTipMark);

        TowerUIInfoModel.Instance._callBackTipMarkState += SetTowerTipMarkActive;
        ChallengeUIInfoModel.Instance._callBackTipMarkState += SetChallengeTipMarkActive;
        PetDrawExUIInfoModel.Instance._callBackTipMarkState += SetPetDrawTipMarkActive;
        CrossLobbyUIInfoModel.Instance._callBackTipMarkState += SetCrossLobbyTipMarkActive;
        LingxiBeidouManager.Instance._callBackTipMarkState += SetLingxiTipMarkActive;
    }

    private void OnEffectDestroy()
    {

    }

    /// <summary>
    /// With the tower permission off, the mark keeps whatever active state it already had; it is
    /// not forced hidden. The four setters below work the same way for their own features.
    /// </summary>
    void SetTowerTipMarkActive(bool b)
    {
        if (FunctionPermissionConst.tower() == false)
        {
            return;
        }
        if (_sytTipMark == null) return;
        _sytTipMark.SetActive(b);
    }
    void SetChallengeTipMarkActive(bool b)
    {
        if (FunctionPermissionConst.challenge() == false)
        {
            return;
        }
        if (_dycTipMark == null) return;
        _dycTipMark.SetActive(b);
    }
    void SetLingxiTipMarkActive(bool b)
    {
        if (FunctionPermissionConst.lingXiBeiDou() == false)
        {
            return;
        }
        if (_lxbdTipMark == null) return;
        _lxbdTipMark.SetActive(b);
    }
    void SetCrossLobbyTipMarkActive(bool b)
    {
        if (FunctionPermissionConst.crossPvp() == false)
        {
            return;
        }
        if (_bxwTipMark == null) return;
        _bxwTipMark.SetActive(b);
    }
    void SetPetDrawTipMarkActive(bool b)
    {
        if (FunctionPermissionConst.liangYiMen() == false)
        {
            return;
        }
        if (_lymTipMark == null) return;
        _lymTipMark.SetActive(b);
    }

    /// <summary>
    /// The analytics event is sent before the module opens, so it is logged even if opening fails.
    /// </summary>
    private void OnSYTButtonClicked()
    {
        UmengAnalyticsHelper.onEvent(I18nMessagesManager.gettext("主菜单"), I18nMessagesManager.gettext("入口—洞府界面的延维塔入口按钮"));
        TowerModel.Instance.OnClickTowerBtn();
    }

    private void OnDYCButtonClicked()
    {
        UmengAnalyticsHelper.onEvent(I18nMessagesManager.gettext("主菜单"), I18nMessagesManager.gettext("入口—洞府界面的乾坤斗阵入口按钮"));
        ProxyChallengeModule.Open();
    }

    private void OnLLDTButtonClicked()
    {
        UmengAnalyticsHelper.onEvent(I18nMessagesManager.gettext("主菜单"), I18nMessagesManager.gettext("入口—洞府界面的玲珑洞天入口按钮"));
        ProxyPetMixModule.Open();
    }

    private void OnTJButtonClicked()
    {
        UmengAnalyticsHelper.onEvent(I18nMessagesManager.gettext("主菜单"), I18nMessagesManager.gettext("入口—洞府界面的图鉴入口按钮"));
        ProxyPetHandbookModule.Open();
    }

    private void OnLiangYiMen()
    {
        UmengAnalyticsHelper.onEvent(I18nMessagesManager.gettext("主菜单"), I18nMessagesManager.gettext("入口—洞府界面的两仪门入口按钮"));
        ProxyPetDrawModule.Open(null);
    }

    private void OnLingxibeidouButtonClicked()
    {
        UmengAnalyticsHelper.onEvent(I18nMessagesManager.gettext("主菜单"), I18nMessagesManager.gettext("入口—洞府界面的灵息北斗入口按钮"));
        ProxyLingxiBeidouModule.Open();
    }

    private void OnQiLingTai()
    {
        UmengAnalyticsHelper.onEvent(I18nMessagesManager.gettext("主菜单"), I18nMessagesManager.gettext("入口—洞府界面的祈灵台入口按钮"));
        ProxyGodAltarModule.Open();
    }

    private void OnBxw()
    {
        UmengAnalyticsHelper.onEvent(I18nMessagesManager.gettext("主菜单"), I18nMessagesManager.gettext("入口—洞府界面的凭虚舞入口按钮"));
        ProxyCrossPvPModuel.Open();
    }

    /// <summary>
    /// Must mirror the five subscriptions made in Start. A handler left registered would still be
    /// invoked after this object is destroyed.
    /// </summary>
    void OnDestroy()
    {
        TowerUIInfoModel.Instance._callBackTipMarkState -= SetTowerTipMarkActive;
        ChallengeUIInfoModel.Instance._callBackTipMarkState -= SetChallengeTipMarkActive;
        PetDrawExUIInfoModel.Instance._callBackTipMarkState -= SetPetDrawTipMarkActive;
        CrossLobbyUIInfoModel.Instance._callBackTipMarkState -= SetCrossLobbyTipMarkActive;
        LingxiBeidouManager.Instance._callBackTipMarkState -= SetLingxiTipMarkActive;
    }


}
