/*
 * Drives an entry screen with six feature entries, their tip marks, a pet-draw button carrying a
 * spawned trail effect, and a player info panel. Start applies four tip marks from their models
 * and subscribes to those models and to PlayerModel's init and upgrade events; OnDestroy removes
 * the same handlers. Every OnEnable refreshes the player panel, the pet-draw button and its
 * effect, and, through DongfuLabel, switches each entry's sprite and caption between an unlocked
 * form and a gray form showing the unlock level. A level-up re-checks only the pet-draw button and
 * effect, so entry captions refresh on the next OnEnable.
 */
using UnityEngine;
using System;

public class NewDongfuController : MonoBehaviour
{
    /// <summary>
    /// Ids passed to DataCache.getDtoByCls&lt;FunctionOpen&gt; to fetch each entry's description
    /// and unlock grade. DongfuLabel pairs each id with the method for its entry.
    /// </summary>
    public const int Fun_GodAltar = 39;
    public const int Fun_CrossPvp = 40;
    public const int Fun_Challenge_Id = 10;
    public const int Fun_Tower_Id = 11;
    public const int Fun_HandBook_Id = 12;
    public const int Fun_PetMix_Id = 13;
    /// <summary>
    /// Resource path of the trail effect spawned onto PetDrawBtn while the pet-draw feature is
    /// permitted.
    /// </summary>
    private const string EffectPath = "ArtResources/Prefabs/Effect/Common/Eff_trail/Eff_trail_135";


    #region bg
    public GameObject pxwTipMark;
    public GameObject ywtTipMark;
    public GameObject qkdzTipMark;
    public GameObject petDrawTipMark;

    public GameObject PlayerInfo;
    public GameObject PetDrawBtn;
    /// <summary>
    /// Instance delivered by the pool callback. It is null until that callback runs and after
    /// DestroyEffect.
    /// </summary>
    private GameObject cjEffect;


    #endregion

    #region//功能UI
    public UISprite lssSprite;//灵神枢
    public UILabel sljj;
    public UISprite qkdzSprite;//乾坤斗阵
    public UILabel yljj;
    public UISprite lldtSprite;//玲珑洞天
    public UILabel ylhc;
    public UISprite pxwSprite;//凭虚舞
    public UILabel kfdy;
    public UISprite ywtSprite;//延维塔
    public UILabel wjfb;
    public UISprite tujSprite;//图鉴
    public UILabel zhyl;
    #endregion

    #region//颜色变化
    Color goldColor = new Color(1, 1, 1);
    /// <summary>
    /// 170/255 is about 0.667 in each channel, against 1 in each channel for goldColor.
    /// </summary>
    Color grayColor = new Color(170 / 255f, 170 / 255f, 170 / 255f);
    #endregion

    #region
    /// <summary>
    /// Unity calls OnEnable before Start on first activation, so DongfuLabel has already chosen the
    /// normal or gray sprite names by the time MakePixelPerfect runs below. Later sprite swaps in
    /// OnEnable are not followed by another MakePixelPerfect.
    /// </summary>
    void Start()
    {
        SetTowerTipMarkActive(TowerUIInfoModel.Instance.showTipMark);
        SetChallengeTipMarkActive(ChallengeUIInfoModel.Instance.showTipMark);
        SetCrossLobbyTipMarkActive(CrossLobbyUIInfoModel.Instance.showTipMark);
        SetPetDrawTipMarkActive(PetDrawExUIInfoModel.Instance.showTipMark);

        TowerUIInfoModel.Instance._callBackTipMarkState += SetTowerTipMarkActive;
        ChallengeUIInfoModel.Instance._callBackTipMarkState += SetChallengeTipMarkActive;
        PetDrawExUIInfoModel.Instance._callBackTipMarkState += SetPetDrawTipMarkActive;
        CrossLobbyUIInfoModel.Instance._callBackTipMarkState += SetCrossLobbyTipMarkActive;

        // The player events stay subscribed while the object is disabled, because they are removed
        // only in OnDestroy.
        PlayerModel.Instance.OnPlayerDtoInit += OnPlayerDtoInit;
        PlayerModel.Instance.OnPlayerUpgrade += OnPlayerUpgrade;
        lssSprite.MakePixelPerfect();
        qkdzSprite.MakePixelPerfect();
        lldtSprite.MakePixelPerfect();
        pxwSprite.MakePixelPerfect();
        ywtSprite.MakePixelPerfect();
        tujSprite.MakePixelPerfect();
    }

    /// <summary>
    /// Must remove exactly the handlers added in Start, or the singletons would keep calling into a
    /// destroyed object.
    /// </summary>
    void OnDestroy()
    {
        TowerUIInfoModel.Instance._callBackTipMarkState -= SetTowerTipMarkActive;
        ChallengeUIInfoModel.Instance._callBackTipMarkState -= SetChallengeTipMarkActive;
        PetDrawExUIInfoModel.Instance._callBackTipMarkState -= SetPetDrawTipMarkActive;
        CrossLobbyUIInfoModel.Instance._callBackTipMarkState -= SetCrossLobbyTipMarkActive;

        PlayerModel.Instance.OnPlayerDtoInit -= OnPlayerDtoInit;
        PlayerModel.Instance.OnPlayerUpgrade -= OnPlayerUpgrade;

    }
    #endregion

    #region tipMark
    /// <summary>
    /// Unlike the plain setters, a locked feature forces the mark hidden whatever b is, so a model
    /// reporting true cannot show a mark for a feature the player cannot open.
    /// </summary>
    void SetTowerTipMarkActive(bool b)
    {
        if (FunctionPermissionConst.tower() == false)
        {
            ywtTipMark.SetActive(false);
            return;
        }
        if (ywtTipMark == null) return;
        ywtTipMark.SetActive(b);
    }
    void SetChallengeTipMarkActive(bool b)
    {
        if (FunctionPermissionConst.challenge() == false)
        {
            qkdzTipMark.SetActive(false);
            return;
        }
        if (qkdzTipMark == null) return;
        qkdzTipMark.SetActive(b);
    }

    void SetCrossLobbyTipMarkActive(bool b)
    {
        if (FunctionPermissionConst.crossPvp() == false)
        {
            pxwTipMark.SetActive(false);
            return;
        }
        if (pxwTipMark == null) return;
        pxwTipMark.SetActive(b);
    }

    #endregion

    #region//功能栏置灰等级显示

    /// <summary>
    /// Same pattern for the pet-draw mark: hidden while the feature is locked, otherwise set from
    /// b.
    /// </summary>
    void SetPetDrawTipMarkActive(bool b)
    {
        if (FunctionPermissionConst.liangYiMen() == false)
        {
            petDrawTipMark.SetActive(false);
            return;
        }
        if (petDrawTipMark == null) return;
        petDrawTipMark.SetActive(b);
    }

    /// <summary>
    /// With the permission on, the sprite takes its base name and the caption shows the config
    /// description. Otherwise it takes the "_gray" name and the localized "lv{0}开启" pattern with
    /// the unlock grade in place of {0}; for example, grade 30 puts 30 there. The five methods
    /// below follow the same pattern with their own permission, sprite and caption.
    /// </summary>
    void Lss(int type)//灵神枢
    {
        // Fetched before branching because both branches read it: the description when unlocked,
        // the grade when locked.
        com.obrevel.xy.modules.player.data.FunctionOpen functionOpen = DataCache.getDtoByCls<com.obrevel.xy.modules.player.data.FunctionOpen>(type);
        if (FunctionPermissionConst.godAltar() == true)
        {
            lssSprite.spriteName = "lss";
            sljj.text = functionOpen.description;
        }
        else if (FunctionPermissionConst.godAltar() == false)
        {
            lssSprite.spriteName = "lss_gray";
            sljj.text = string.Format(I18nMessagesManager.gettext("lv{0}开启"), functionOpen.grade);
        }
    }
    void Qkdz(int type)//乾坤斗阵
    {
        com.obrevel.xy.modules.player.data.FunctionOpen functionOpen = DataCache.getDtoByCls<com.obrevel.xy.modules.player.data.FunctionOpen>(type);
        if (FunctionPermissionConst.challenge() == true)
        {
            qkdzSprite.spriteName = "qkdz";
            yljj.text = functionOpen.description;
        }
        else if (FunctionPermissionConst.challenge() == false)
        {
            qkdzSprite.spriteName = "qkdz_gray";
            yljj.text = string.Format(I18nMessagesManager.gettext("lv{0}开启"), functionOpen.grade);
        }
    }
    void Lldt(int type)//玲珑洞天
    {
        com.obrevel.xy.modules.player.data.FunctionOpen functionOpen = DataCache.getDtoByCls<com.obrevel.xy.modules.player.data.FunctionOpen>(type);
        if (FunctionPermissionConst.petMix() == true)
        {
            lldtSprite.spriteName = "lldt";
            ylhc.text = functionOpen.description;
        }
        else if (FunctionPermissionConst.petMix() == false)
        {
            lldtSprite.spriteName = "lldt_gray";
            ylhc.text = string.Format(I18nMessagesManager.gettext("lv{0}开启"), functionOpen.grade);
        }
    }
    void Pxw(int type)//凭虚舞功能判断(跨服职业大赛)
    {
        com.obrevel.xy.modules.player.data.FunctionOpen functionOpen = DataCache.getDtoByCls<com.obrevel.xy.modules.player.data.FunctionOpen>(type);
        if (FunctionPermissionConst.crossPvp() == true)
        {
            pxwSprite.spriteName = "pxw";
            kfdy.text = functionOpen.description;
        }
        else if (FunctionPermissionConst.crossPvp() == false)
        {
            pxwSprite.spriteName = "pxw_gray";
            kfdy.text = string.Format(I18nMessagesManager.gettext("lv{0}开启"), functionOpen.grade);
        }
    }
    void Ywt(int type)//延维塔
    {
        com.obrevel.xy.modules.player.data.FunctionOpen functionOpen = DataCache.getDtoByCls<com.obrevel.xy.modules.player.data.FunctionOpen>(type);
        if (FunctionPermissionConst.tower() == true)
        {
            ywtSprite.spriteName = "ywt";
            wjfb.text = functionOpen.description;
        }
        else if (FunctionPermissionConst.tower() == false)
        {
            ywtSprite.spriteName = "ywt_gray";
            wjfb.text = string.Format(I18nMessagesManager.gettext("lv{0}开启"), functionOpen.grade);
        }
    }
    void Tuj(int type)//图鉴
    {
        com.obrevel.xy.modules.player.data.FunctionOpen functionOpen = DataCache.getDtoByCls<com.obrevel.xy.modules.player.data.FunctionOpen>(type);
        if (FunctionPermissionConst.handBook() == true)
        {
            tujSprite.spriteName = "tj";
            zhyl.text = functionOpen.description;
        }
        else if (FunctionPermissionConst.handBook() == false)
        {
            tujSprite.spriteName = "tj_gray";
            zhyl.text = string.Format(I18nMessagesManager.gettext("lv{0}开启"), functionOpen.grade);
        }
    }
    /// <summary>
    /// Each method reads its permission at call time, so captions reflect permissions only as of
    /// the latest call. Here that is the latest OnEnable.
    /// </summary>
    void DongfuLabel()
    {
        Lss(Fun_GodAltar);
        Qkdz(Fun_Challenge_Id);
        Lldt(Fun_PetMix_Id);
        Pxw(Fun_CrossPvp);
        Ywt(Fun_Tower_Id);
        Tuj(Fun_HandBook_Id);
    }
    #endregion
    void OnEnable()
    {
        // Pulls the current player directly instead of waiting for OnPlayerDtoInit, so the panel
        // is filled on every activation.
        OnPlayerDtoInit(PlayerModel.Instance.GetPlayer());

        // The button is set before JudgeToShowEffect so the effect follows the same permission
        // that shows or hides the button.
        PetDrawBtn.SetActive(FunctionPermissionConst.liangYiMen());

        JudgeToShowEffect();
        DongfuLabel();
    }

    private void OnPlayerDtoInit(com.obrevel.xy.modules.player.dto.XYPlayerDto dto)
    {
        PlayerInfo.GetComponent<PlayerInfoDisplay>().UpdatePlayerInfo(dto);
    }

    private void OnPlayerUpgrade(com.obrevel.xy.modules.player.dto.XYPlayerDto dto)
    {
        PetDrawBtn.SetActive(FunctionPermissionConst.liangYiMen());
        JudgeToShowEffect();
    }

    /// <summary>
    /// Set when a spawn is requested, before the pool callback delivers cjEffect. This stops a
    /// second request from spawning a duplicate in the meantime.
    /// </summary>
    bool effectIsShowing;

    /// <summary>
    /// Example: permission on during OnEnable and again on a level-up. The first call sets the flag
    /// and spawns; the second sees the flag and does nothing. If the permission turns off, the flag
    /// is cleared and any instance destroyed, so a later grant spawns again.
    /// </summary>
    private void JudgeToShowEffect()
    {
        if (FunctionPermissionConst.liangYiMen())
        {
            if (!effectIsShowing)
            {
                effectIsShowing = true;
                ShowEffect();
            }
        }
        else
        {
            effectIsShowing = false;
            DestroyEffect();
        }
    }


    private void ShowEffect()
    {
        // The instance is handed to Shenlingcj rather than returned, so cjEffect is set only when
        // that callback runs.
        ResourcePoolManager.Instance.Spawn(EffectPath, Shenlingcj, ResourcePoolManager.PoolType.DESTROY_NO_REFERENCE);
    }

    private void DestroyEffect()
    {
        // Does nothing when no instance is held. Clearing the reference lets a later ShowEffect
        // start fresh.
        if (cjEffect != null)
        {
            GameObject.Destroy(cjEffect);
            cjEffect = null;
        }
    }

    private void Shenlingcj(UnityEngine.Object inst)
    {
        // A result that is not a GameObject leaves cjEffect null. A non-null one is replaced by
        // the object AddPoolChild returns after parenting it under PetDrawBtn.
        cjEffect = inst as GameObject;
        if (cjEffect != null)
        {
            cjEffect = Utility.AddPoolChild(PetDrawBtn.gameObject, cjEffect, -2.5f, 5f, -2f);
        }
    }

    #region//functionbutton
    private void OnSYTButtonClicked()
    {
        // The analytics event is sent before the module opens. The handlers below follow the same
        // order.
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
    #endregion
    #region//新UI功能
    private void OnLingshenshu()
    {
        UmengAnalyticsHelper.onEvent(I18nMessagesManager.gettext("主菜单"), I18nMessagesManager.gettext("入口—洞府界面的灵神枢入口按钮"));
        ProxyGodAltarModule.Open();
    }
    private void OnPxw()
    {
        UmengAnalyticsHelper.onEvent(I18nMessagesManager.gettext("主菜单"), I18nMessagesManager.gettext("入口—洞府界面的凭虚舞入口按钮"));
        ProxyCrossPvPModuel.Open();
    }
    /// <summary>
    /// Unlike the other entry handlers, this opens the pet-draw module without sending an analytics
    /// event.
    /// </summary>
    private void OnPetDrawBtn()
    {
        ProxyPetDrawModule.Open(null);
    }
    private void OnClose()
    {
        // Closes by switching UIManager's state to MAIN_UI; this component does not deactivate
        // itself here.
        UIManager.Instance.UIState = UIManager.UI_STATE.MAIN_UI;
    }
    #endregion
}
