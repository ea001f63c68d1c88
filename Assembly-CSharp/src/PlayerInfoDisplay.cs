/*
 * Fills the player info block of the main UI: name, head texture, level, experience, silver, gold,
 * the point and pact bars, the VIP badge, and a month card effect on the gold group. Start
 * subscribes to PlayerModel's wealth, VIP, name and head events and to MonthCardModel, all removed
 * in OnDestroy, and runs the month card check once. UpdatePlayerInfo pushes a whole XYPlayerDto
 * through the per-field updaters. refreshMode switches layout between normal and alternate mode.
 * Several updaters also read StandAloneModel.getCurrMode and skip the gold, pact and VIP work when
 * it is set. The point and pact caps add VIP bonuses to base values each time they are shown.
 */
using System;
using UnityEngine;
using com.obrevel.xy.modules;

public class PlayerInfoDisplay : MonoBehaviour
{
    public GameObject vipGroup;
    public GameObject pactGroup;
    public GameObject pointGroup;
    public GameObject pointPact_iconGroup;
    public GameObject expGroup;
    public GameObject expGroup_offline;
    public GameObject playerNameGroup;
    public GameObject goldGroup;
    public GameObject silverGroup;
    /// <summary>
    /// Found by child name under silverGroup the first time refreshMode runs, then cached.
    /// </summary>
    private GameObject addSliver_icon;
    private UISprite sliverIcon; //金钱标识图片
    private GameObject sliverBg;
    /// <summary>
    /// Parent of autoHangUp, cached the first time refreshMode runs.
    /// </summary>
    private GameObject topRightFunctionGroup;
    public GameObject autoHangUp;
    public UILabel playerLvLbl;//玩家等级
    public UITexture HeadTexture;
    public UILabel PlayerName;
    public UILabel SilverLabel;
    public UILabel GoldLabel;
    public UILabel PointLabel;
    public UISlider PointSlider;
    public UILabel PactLabel;
    public UISlider PactSlider;
    public UILabel EXPLabel;
    public UILabel EXPLabel_offline;
    public UISlider EXPSlider;
    public UISlider EXPSlider_offline;
    public UISprite VipSprite;
    public GameObject UpgradeEffect;
    /// <summary>
    /// Resource path spawned through ResourcePoolManager while the month card has a reward.
    /// </summary>
    private string GoldEffAddress = "ArtResources/Prefabs/Effect/Common/Eff_trail/Eff_trail_142";
    /// <summary>
    /// Spawned effect instance under goldGroup; null means none is shown.
    /// </summary>
    private GameObject goldEffGO;
    void Start()
    {
        PlayerModel.Instance.OnWealthChanged += OnWealthChanged;
        PlayerModel.Instance.OnVipChanged += OnVip;
        PlayerModel.Instance.OnPlayerChangeName += OnPlayerChangeName;
        PlayerModel.Instance.OnPlayerChangeHeadSprite += OnPlayerChangeHeadSprite;
        MonthCardModel.Instance.OnRecevePlayerMonthDto += OnRecevePlayerMonthDto;
        // Runs once so the effect matches the month card state before any event arrives.
        OnRecevePlayerMonthDto();
    }

    void OnDestroy()
    {
        PlayerModel.Instance.OnWealthChanged -= OnWealthChanged;
        PlayerModel.Instance.OnVipChanged -= OnVip;
        PlayerModel.Instance.OnPlayerChangeName -= OnPlayerChangeName;
        PlayerModel.Instance.OnPlayerChangeHeadSprite -= OnPlayerChangeHeadSprite;
        MonthCardModel.Instance.OnRecevePlayerMonthDto -= OnRecevePlayerMonthDto;
    }

    #region 玩家数据

    /// <summary>
    /// true shows the full layout. false hides the VIP, pact, point, name and gold groups, shows
    /// the offline EXP bar instead, disables the silver button components, and moves the top-right
    /// group, the silver group and the level label to alternate positions.
    /// </summary>
    public void refreshMode(bool isNormalMode)
    {
        vipGroup.SetActive(isNormalMode);
        pactGroup.SetActive(isNormalMode);
        pointGroup.SetActive(isNormalMode);
        expGroup.SetActive(isNormalMode);
        expGroup_offline.SetActive(!isNormalMode);
        playerNameGroup.SetActive(isNormalMode);
        goldGroup.SetActive(isNormalMode);
        //RightTopButton
        if (topRightFunctionGroup == null)
        {
            // Requires autoHangUp to be assigned in the inspector.
            topRightFunctionGroup = autoHangUp.transform.parent.gameObject;
        }
        if (isNormalMode)
        {
            topRightFunctionGroup.transform.localPosition = new Vector3(33, -175, 0);
        }
        else
        {
            topRightFunctionGroup.transform.localPosition = new Vector3(138, -30, 0);
        }

        if (autoHangUp != null)
        {
            autoHangUp.SetActive(isNormalMode);
        }
        //铜钱位置
        if (addSliver_icon == null)
        {
            addSliver_icon = silverGroup.transform.FindChild("Sprite (plus)").gameObject;
        }
        addSliver_icon.SetActive(isNormalMode);
        if (sliverBg == null)
        {
            sliverBg = silverGroup.transform.FindChild("Sprite(BG)").gameObject;
        }
        sliverBg.SetActive(isNormalMode);
        if (sliverIcon == null)
        {
            sliverIcon = silverGroup.transform.FindChild("Offset").FindChild("Sprite (tongbei)").gameObject.GetComponent<UISprite>();
        }
        // The silver icon follows the stand-alone flag, not isNormalMode.
        if (StandAloneModel.getCurrMode())
        {
            sliverIcon.spriteName = "alone_icon_tongbei";
        }
        else
        {
            sliverIcon.spriteName = "chargeSilver";
        }
        // Resizes the sprite to the native size of the newly chosen image.
        sliverIcon.MakePixelPerfect();
        silverGroup.GetComponent<BoxCollider>().enabled = isNormalMode;
        silverGroup.GetComponent<UIButton>().enabled = isNormalMode;
        silverGroup.GetComponent<UIButtonScale>().enabled = isNormalMode;
        silverGroup.GetComponent<UIButtonOffset>().enabled = isNormalMode;
        silverGroup.GetComponent<UIButtonSound>().enabled = isNormalMode;


        Vector3 silverLocalPos = silverGroup.transform.localPosition;
        if (isNormalMode)
        {
            silverLocalPos.x = 430f;
            silverLocalPos.y = -23;
        }
        else
        {
            silverLocalPos.x = 143f;
            silverLocalPos.y = -58;
        }
        silverGroup.transform.localPosition = silverLocalPos;
        //经验条位置
        expGroup.SetActive(isNormalMode);
        // The two EXP bars sit at different depths: the normal one at z 0 and the offline one at z
        // -2.
        Vector3 v3LocalPos = expGroup.transform.localPosition;
        v3LocalPos.z = 0;
        expGroup.transform.localPosition = v3LocalPos;
        expGroup_offline.SetActive(!isNormalMode);
        v3LocalPos = expGroup_offline.transform.localPosition;
        v3LocalPos.z = -2;
        expGroup_offline.transform.localPosition = v3LocalPos;
        if (isNormalMode)
        {
            playerLvLbl.transform.localPosition = new Vector3(0, 0, -4);
        }
        else
        {
            playerLvLbl.transform.localPosition = new Vector3(20, 0, -4);
        }
    }

    /// <summary>
    /// The point and pact caps and the VIP badge are read from PlayerModel rather than dto, so they
    /// reflect the model's current player.
    /// </summary>
    public void UpdatePlayerInfo(com.obrevel.xy.modules.player.dto.XYPlayerDto dto)
    {
        UpdatePlayerName(dto);
        UpdatePlayerHeadSprite(dto.iconId, dto.gender);
        UpdatePlayerLv(dto.grade);
        UpdatePlayerEXP(dto);
        OnWealthChanged(dto.wealth);
        OnVip(PlayerModel.Instance.GetVip());
    }

    /// <summary>
    /// 刷新玩家的名称
    /// </summary>
    /// <param name="dto"></param>
    public void UpdatePlayerName(com.obrevel.xy.modules.player.dto.XYPlayerDto dto)
    {
        PlayerName.text = dto.nickname;
    }

    /// <summary>
    /// 根据ID取出玩家头像
    /// </summary>
    /// <param name="iconId"></param>
    /// <param name="gender"></param>
    public void UpdatePlayerHeadSprite(int iconId, int gender)
    {
        Texture2D headIcon = null;
        // Icon id 0 means no custom icon, so a default face is chosen by gender and mode. Example:
        // a female player online gets GIRL_01. In stand-alone mode both genders get the same face,
        // as does any gender value other than MALE or FEMALE.
        if (iconId == 0)
        {
            string resName = "ArtResources/Images/PlayerFace/";
            if (gender == Gender.MALE && !StandAloneModel.getCurrMode())
            {
                resName += "BOY_01";
            }
            else if (gender == Gender.MALE)
            {
                resName += "jiboyi";
            }
            else if (gender == Gender.FEMALE && !StandAloneModel.getCurrMode())
            {
                resName += "GIRL_01";
            }
            else
            {
                resName += "jiboyi";
            }
            headIcon = ResourceLoader.Load(resName, "png", false) as Texture2D;
        }
        else
        {
            // Nonzero ids load through PetFaceIcon2Loader instead of the face folder.
            headIcon = PetFaceIcon2Loader.Instance.Load(iconId);
        }
        HeadTexture.mainTexture = headIcon;
        HeadTexture.MakePixelPerfect();
    }

    /// <summary>
    /// 刷新玩家的等级
    /// </summary>
    /// <param name="_grade"></param>
    public void UpdatePlayerLv(int _grade)
    {
        if (playerLvLbl != null)
        {
            // The previous level comes from the label itself. An empty label means this is the
            // first fill, so no effect plays. The label must hold a plain integer or be empty, or
            // int.Parse throws.
            string old = playerLvLbl.text;
            if (!string.IsNullOrEmpty(old))
            {
                int old_grade = int.Parse(old);
                // The effect plays only when the level rises and the label is active in the
                // hierarchy; a drop or the same level only updates the text.
                if (_grade > old_grade && UpgradeEffect != null && playerLvLbl.gameObject.activeInHierarchy)
                {
                    //播特效
                    string eff_path_1 = "Common/Eff_game/eff_UI_IconEffects_009";
                    ProxyPlayEffectModule.PlayEff(eff_path_1, OnEffectDestroy, UpgradeEffect, false, 1f, 1f);
                }
            }
            playerLvLbl.text = _grade.ToString();
        }
    }

    void OnEffectDestroy()
    {
    }

    /// <summary>
    /// 刷新玩家的经验进度条
    /// </summary>
    /// <param name="_dto"></param>
    public void UpdatePlayerEXP(com.obrevel.xy.modules.player.dto.XYPlayerDto _dto)
    {
        float _value = 0f;
        string percentage = string.Empty;
        // A needExp of 0 shows a full bar and skips the division. Example: exp 250 of needExp 1000
        // gives 0.25, which P2 formats as 25.00%, with symbol placement following the current
        // culture.
        if (_dto.expGrade.needExp == 0f)
        {
            _value = 1f;
            percentage = "100%";
        }
        else
        {
            _value = (float)((double)_dto.exp / (double)_dto.expGrade.needExp);
            percentage = string.Format("{0:P2}", _value);
        }

        // Writes to the offline bar in stand-alone mode and to the normal bar otherwise; any of
        // the four targets may be unassigned.
        if (StandAloneModel.getCurrMode())
        {
            if (EXPLabel_offline != null)
            {
                EXPLabel_offline.text = percentage;
            }
            if (EXPSlider_offline != null)
            {
                EXPSlider_offline.sliderValue = _value;
            }
        }
        else
        {
            if (EXPLabel != null)
            {
                EXPLabel.text = percentage;
            }
            if (EXPSlider != null)
            {
                EXPSlider.sliderValue = _value;
            }
        }
    }


    /// <summary>
    /// 玩家名称修改更新界面面板
    /// </summary>
    private void OnPlayerChangeName(string _playerId, string _newNickName)
    {
        // Ignores renames of other players, and reads the text from the model rather than from
        // _newNickName.
        if (_playerId == PlayerModel.Instance.GetPlayerId())
        {
            PlayerName.text = PlayerModel.Instance.GetPlayer().nickname;
        }
    }

    /// <summary>
    /// 玩家头像修改更新界面面板
    /// </summary>
    private void OnPlayerChangeHeadSprite(string _playerId, int _iconId)
    {
        com.obrevel.xy.modules.player.dto.XYPlayerDto dto = PlayerModel.Instance.GetPlayer();
        // Only the local player's head is refreshed, using the gender stored in the model.
        if (_playerId == dto.id)
        {
            UpdatePlayerHeadSprite(_iconId, dto.gender);
        }
    }

    #endregion

    #region 财富数据

    public void OnWealthChanged(com.obrevel.xy.modules.player.dto.WealthNotify notify)
    {

        OnSilverOrGoldChanged(notify);

        // Example: a base maxPoint of 100 plus a VIP appendPlayerPoint of 20 gives a cap of 120,
        // so 60 points show as 60/120 with a half-full slider.
        int maxPoint = PlayerModel.Instance.GetPlayer().expGrade.maxPoint;
        if (PlayerModel.Instance.GetVip() != null && PlayerModel.Instance.GetVip().vip != null)
        {
            maxPoint += PlayerModel.Instance.GetVip().vip.appendPlayerPoint;
        }
        PointLabel.text = notify.point.ToString() + "/" + maxPoint.ToString();
        PointSlider.sliderValue = (float)notify.point / (float)maxPoint;
        if (StandAloneModel.getCurrMode())
        {
            //离线挂机版本
            return;
        }

        // Config 1367 is the base pact cap, plus the VIP bonus when VIP data is present.
        int maxPool = AppUtils.GetStaticConfigValue(XYStaticConfigs.PLAYER_MAX_PACT, 0);
        if (PlayerModel.Instance.GetVip() != null && PlayerModel.Instance.GetVip().vip != null)
        {
            maxPool += PlayerModel.Instance.GetVip().vip.pact;
        }
        PactLabel.text = notify.pact + "/" + maxPool;
        PactSlider.sliderValue = (float)notify.pact / (float)maxPool;
    }

    /// <summary>
    /// Last silver and gold values seen. 0 means nothing seen yet, so the first notification sets
    /// the value without flickering; a real balance of 0 is treated the same way.
    /// </summary>
    private int _silver;
    private int _gold;
    private void OnSilverOrGoldChanged(com.obrevel.xy.modules.player.dto.WealthNotify notify)
    {
        // Flicker plays only when a previously seen nonzero value changes. The component is added
        // on first use and reused afterwards.
        if (_silver != 0 && _silver != notify.silver)
        {
            SpriteFlickerEx flicker = SilverLabel.gameObject.GetComponent<SpriteFlickerEx>();
            if (flicker == null)
            {
                flicker = SilverLabel.gameObject.AddComponent<SpriteFlickerEx>();
            }
            flicker.repeatRate = 0.5f;
            flicker.Play(7);
        }
        _silver = notify.silver;
        // Values above one million show in units of ten thousand using integer division: 1,234,567
        // shows as 123 followed by the localized unit.
        if (notify.silver > 1000000)
        {
            SilverLabel.text = (notify.silver / 10000).ToString() + I18nMessagesManager.gettext("万");
        }
        else
        {
            SilverLabel.text = notify.silver.ToString();
        }

        if (StandAloneModel.getCurrMode())
        {
            //离线挂机版本
            return;
        }

        // Gold follows the same flicker and formatting rules as silver, and is only reached
        // outside stand-alone mode.
        if (_gold != 0 && _gold != notify.gold)
        {
            SpriteFlickerEx flicker = GoldLabel.gameObject.GetComponent<SpriteFlickerEx>();
            if (flicker == null)
            {
                flicker = GoldLabel.gameObject.AddComponent<SpriteFlickerEx>();
            }
            flicker.repeatRate = 0.5f;
            flicker.Play(7);
        }
        _gold = notify.gold;
        if (notify.gold > 1000000)
        {
            GoldLabel.text = (notify.gold / 10000).ToString() + I18nMessagesManager.gettext("万");
        }
        else
        {
            GoldLabel.text = notify.gold.ToString();
        }
    }

    /// <summary>
    /// Called on VIP change and from UpdatePlayerInfo. It always recomputes the point bar from the
    /// model's wealth; outside stand-alone mode it also sets the badge and the pact bar.
    /// </summary>
    public void OnVip(com.obrevel.xy.modules.player.dto.VipDto dto)
    {
        // Computes the same caps as OnWealthChanged.
        int maxPoint = PlayerModel.Instance.GetPlayer().expGrade.maxPoint;
        if (PlayerModel.Instance.GetVip() != null && PlayerModel.Instance.GetVip().vip != null)
        {
            maxPoint += PlayerModel.Instance.GetVip().vip.appendPlayerPoint;
        }

        PointLabel.text = PlayerModel.Instance.GetWealth().point.ToString() + "/" + maxPoint.ToString();
        PointSlider.sliderValue = (float)PlayerModel.Instance.GetWealth().point / (float)maxPoint;
        if (StandAloneModel.getCurrMode())
        {
            //离线挂机版本
            return;
        }
        // A missing dto or a vipId of 0 shows the off badge; otherwise the sprite name is "vip"
        // plus the id, for example vip3.
        if (dto != null && dto.vipId > 0)
        {
            VipSprite.spriteName = "vip" + dto.vipId.ToString();
        }
        else
        {
            VipSprite.spriteName = "vip_off";
        }
        VipSprite.MakePixelPerfect();

        // The VIP pact bonus is added only when dto and its vip data are present.
        int maxPool = AppUtils.GetStaticConfigValue(XYStaticConfigs.PLAYER_MAX_PACT, 0);
        if (dto != null && dto.vip != null)
        {
            maxPool += dto.vip.pact;
        }

        PactLabel.text = PlayerModel.Instance.GetWealth().pact + "/" + maxPool;
        PactSlider.sliderValue = (float)PlayerModel.Instance.GetWealth().pact / (float)maxPool;
    }

    #endregion

    #region 玩家按钮事件

    public void OnPlayerInfoBtn()
    {
        AudioManager.Instance.PlaySound("sound_UI/sound_button_01", null);
        ProxySingleDailyMissionContent.OpenPlayerContent(null);
        // Finds the main UI by object name. When it is found and Playereff returns true, the
        // player's circle is turned off.
        GameObject mainUIGo = GameObject.Find("MainUIObject");
        PlayerInfoPaneController pipc = null;
        if (mainUIGo != null)
        {
            pipc = mainUIGo.GetComponent<PlayerInfoPaneController>();
            if (pipc.Playereff())
            {
                pipc.player.SetCircleActive(false);
            }
        }
    }

    private void OnShowVip()
    {
        ProxyMainModule.OpenVip();
    }

    public void OnGoldClick()
    {
        ProxyPayModule.Open(-10, -1);
    }

    public void OnSilverClick()
    {
        ProxyShopModule.OpenBuySilver(1);
    }
    #endregion

    private void OnRecevePlayerMonthDto()
    {
        // Creates the effect only when none exists, and removes it when the reward check fails.
        // Repeated events with no change in state do nothing.
        if (MonthCardModel.Instance.checkIfHasReward())
        {
            //创建
            if (goldEffGO == null)
            {
                ResourcePoolManager.Instance.Spawn(GoldEffAddress,
                delegate(UnityEngine.Object inst)
                {
                    GameObject prefab = inst as GameObject;
                    // goldEffGO is set only inside the spawn callback, and only when the instance
                    // is a GameObject.
                    if (prefab != null)
                    {
                        goldEffGO = prefab;
                        goldEffGO.transform.parent = goldGroup.transform;
                        goldEffGO.transform.localPosition = new Vector3(45f, 0f, 0.1f);
                        goldEffGO.transform.localScale = new Vector3(0.22f, 0.22f, 0.22f);
                    }
                },
                ResourcePoolManager.PoolType.DESTROY_NO_REFERENCE);
            }
        }
        else
        {
            //移除
            if (goldEffGO != null)
            {
                // Returned with the same pool type it was spawned with. The reference is then
                // cleared, so a later reward can spawn the effect again.
                ResourcePoolManager.Instance.Despawn(goldEffGO, ResourcePoolManager.PoolType.DESTROY_NO_REFERENCE);
                goldEffGO = null;
            }
        }
    }
}
