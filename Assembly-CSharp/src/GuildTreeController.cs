/*
 * Drives the guild holy tree screen: level and maturity bar, stored fruit, two watering options
 * and an upgrade button. Open must run first, because the other methods read _treeDto and the gold
 * and silver growth configs that SetDate loads. Server notifications arrive through ExcuteDto and
 * are applied to _treeDto in place before labels are redrawn. Watering, picking and upgrading send
 * requests whose callbacks update the same object. Effects are timed with Invoke, and CancelInvoke
 * drops every pending call on this behaviour, so the order of cancel and invoke in each handler
 * decides which timer survives.
 */
using UnityEngine;
using com.obrevel.xy.modules.guild.dto;
using cn.gecko.broadcast;
using com.obrevel.xy.services;
using System;
using com.obrevel.xy.modules.guild.data;
using cn.gecko.player;
using com.obrevel.xy.modules.player.dto;
using com.obrevel.xy.modules;

public class GuildTreeController : MonoBehaviour, IDtoListenerExcute
{
    public UILabel treeLvLabel;
    public UILabel silverlbl;
    public UILabel goldlbl;
    public UILabel timeslbl;
    public UILabel tipslbl;
    public UILabel rewardlbl;
    public UILabel seedlbl;

    public UISlicedSprite ExpBarSprite;
    public UILabel ExpLal;

    public UICheckbox goldCheckbox;
    public UICheckbox silverCheckbox;
    public UIButton UpgradeButton;
    public UILabel clickTipslbl;

    public GameObject treeSprite;

    public GameObject effect_mature;

    public GameObject effect_collection;
    public GameObject effect_currMaturity;
    /// <summary>
    /// Shared tree state, changed in place by notifications and request callbacks rather than
    /// reloaded.
    /// </summary>
    private GuildHolyTreeDto _treeDto;
    private GuildHolyTreeGrowth _gold;
    private GuildHolyTreeGrowth _silver;
    /// <summary>
    /// Watering choice sent with the last request: 1 for gold, 2 for silver, 0 when none was sent.
    /// OnHolyTreeGrowth reads it to pick the reward set.
    /// </summary>
    private int _type;
    /// <summary>
    /// Non-null only between startNotifyListener and stopNotifyListener.
    /// </summary>
    private MultipleNotifyListener _listener;

    public void Open(GuildHolyTreeDto dto)
    {
        // The upgrade button shows only when the player's guild position allows tree upgrades and
        // the current level config lists a cost above zero.
        NGUITools.SetActiveSelf(UpgradeButton.gameObject, GuildModel.Instance.getSelf().playerPosition.isHolyTreeUpGrade == 1 && dto.treeId.assets > 0);
        SetDate(dto);
        // Runs after SetDate because it reads _silver, which makes silver the default selection on
        // open.
        OnSilver();
        startNotifyListener();
    }

    private void SetDate(GuildHolyTreeDto dto)
    {
        _treeDto = dto;
        upDateExp();
        setSeed();
        timeslbl.text = AppUtils.toText(I18nMessagesManager.gettext("次数：[1eff38]{}/{}[-]"),
            _treeDto.waterCount.ToString(), PlayerModel.Instance.GetVip().vip.maxWaterCount.ToString());
        tipslbl.text = AppUtils.toText(I18nMessagesManager.gettext("(每天{}点恢复{}次)"),
            AppUtils.GetStaticConfigValue(1308).ToString(), PlayerModel.Instance.GetVip().vip.restoreWaterCount.ToString());

        // Config keys 1 and 2 match the values OnWater sends as _type for gold and silver.
        _gold = DataCache.getDtoByCls<GuildHolyTreeGrowth>(1);
        goldlbl.text = I18nMessagesManager.gettext("消耗元宝 ") + _gold.consume.ToString();

        _silver = DataCache.getDtoByCls<GuildHolyTreeGrowth>(2);
        silverlbl.text = I18nMessagesManager.gettext("消耗铜贝 ") + _silver.consume.ToString();
    }

    private void setSeed()
    {
        seedlbl.text = "x" + _treeDto.fruitCount;
        // The mature effect and the collect hint appear only while at least one fruit is stored.
        effect_mature.SetActive(_treeDto.fruitCount > 0);
        if (_treeDto.fruitCount > 0)
        {
            clickTipslbl.text = I18nMessagesManager.gettext("点击圣树进行采集");
        }
        else
        {
            clickTipslbl.text = I18nMessagesManager.gettext("圣树还没有成熟");
        }
    }

    private void startNotifyListener()
    {
        // The null check stops a second Open from registering the notify types twice.
        // stopNotifyListener clears the field, so a later Open starts a fresh listener.
        if (_listener == null)
        {
            _listener = new MultipleNotifyListener();
			_listener.AddNotify(typeof(GuildHolyTreeUpGradeNotify));
            _listener.AddNotify(typeof(GuildHolyTreeMatureNotify));
            _listener.AddNotify(typeof(GuildHolytreeNofity));
            _listener.Start(this);
        }
    }

    private void stopNotifyListener()
    {
        if (_listener != null)
        {
            _listener.Stop();
            _listener = null;
        }
    }

    public void ExcuteDto(System.Object dto)
    {
        if (dto is GuildHolyTreeUpGradeNotify)
        {
            TipManager.AddGreenTip(I18nMessagesManager.gettext("圣树升级"));

            GuildHolyTreeUpGradeNotify notify = (GuildHolyTreeUpGradeNotify)dto;
            _treeDto.treeGrade = notify.newGrade;
            // treeId is cleared here, so SetDate reads the level config of the new grade.
            _treeDto.treeId = null;
            _treeDto.currMaturity = 0;
            SetDate(_treeDto);
            // Re-running the selected option rebuilds its cost and reward labels from the growth
            // configs that SetDate just reloaded.
            if (goldCheckbox.isChecked)
            {
                OnGold();
            }
            else if (silverCheckbox.isChecked)
            {
                OnSilver();
            }
        }
        else if (dto is GuildHolyTreeMatureNotify)
        {
            _treeDto.fruitCount += (dto as GuildHolyTreeMatureNotify).addFruitCount;
            // Fruit is capped at the level's storage size. For example, 3 stored plus 4 added with
            // storage 5 leaves 5.
            if (_treeDto.fruitCount > _treeDto.treeId.storageFruitCount)
            {
                _treeDto.fruitCount = _treeDto.treeId.storageFruitCount;
            }
            setSeed();
        }
        else if (dto is GuildHolytreeNofity)
        {
            // Only maturity changes here; grade and fruit keep their local values.
            _treeDto.currMaturity = (dto as GuildHolytreeNofity).currMaturity;
            ExpLal.text = AppUtils.toText("{}/{}", string.Empty + _treeDto.currMaturity, string.Empty + _treeDto.treeId.maturity);
            upDateExp();
        }
    }

    // 刷新经验
    private void upDateExp()
    {
        treeLvLabel.text = "Lv" + _treeDto.treeGrade;
        const float max = 246f;     //经验条宽度
        ExpLal.text = AppUtils.toText("{}/{}", string.Empty + _treeDto.currMaturity, string.Empty + _treeDto.treeId.maturity);
        // Bar width is the maturity fraction of 246, so 50 of 200 gives 61.5. The float constant
        // keeps the division from truncating.
        float cur = max * _treeDto.currMaturity / _treeDto.treeId.maturity;

        // Widths above 246 are capped, and zero maturity hides the sprite rather than scaling it
        // to nothing.
        if (cur > max) cur = max;
        if (cur == 0f)
        {
            ExpBarSprite.gameObject.SetActive(false);
        }
        else
        {
            ExpBarSprite.gameObject.SetActive(true);
            ExpBarSprite.transform.localScale = new Vector3(cur, 19, 0);
        }
    }

    private void OnSilver()
    {
        // The two checkboxes act as a pair: choosing silver clears gold and repaints its cost
        // label white.
        if (goldCheckbox.isChecked)
        {
            goldCheckbox.isChecked = false;
            goldlbl.text = AppUtils.createColorText(I18nMessagesManager.gettext("消耗元宝 ") + _gold.consume.ToString(), "FFFFFF");
        }
        silverCheckbox.isChecked = true;
        silverlbl.text = AppUtils.createColorText(I18nMessagesManager.gettext("消耗铜贝 ") + _silver.consume.ToString(), "FFFFFF");

        // Rewards scale with the player's grade. With factor1 3 and factor2 10 at grade 40, the
        // player gets 130 experience. Rows whose value is not above zero are left out.
        int playerExp = _silver.playerExpFactor1 * PlayerModel.Instance.GetPlayer().grade + _silver.playerExpFactor2;
        int petExp = _silver.petExpFactor1 * PlayerModel.Instance.GetPlayer().grade + _silver.petExpFactor2;
        if (_silver.treeMaturity > 0)
        {
            rewardlbl.text = AppUtils.toText(I18nMessagesManager.gettext("成熟度 [FFFFFF]+{}[-]\n"), _silver.treeMaturity.ToString());
        }
        if (playerExp > 0)
        {
            rewardlbl.text += AppUtils.toText(I18nMessagesManager.gettext("人物经验 [FFFFFF]+{}[-]\n"), playerExp.ToString());
        }
        if (petExp > 0)
        {
            rewardlbl.text += AppUtils.toText(I18nMessagesManager.gettext("妖灵经验 [FFFFFF]+{}[-]\n"), petExp.ToString());
        }
        if (_silver.contribution > 0)
        {
            rewardlbl.text += AppUtils.toText(I18nMessagesManager.gettext("帮会贡献 [FFFFFF]+{}[-]"), _silver.contribution.ToString());
        }
    }

    private void OnGold()
    {
        if (silverCheckbox.isChecked)
        {
            silverCheckbox.isChecked = false;
            silverlbl.text = AppUtils.createColorText(I18nMessagesManager.gettext("消耗铜贝 ") + _silver.consume.ToString(), "FFFFFF");
        }
        // Mirrors OnSilver, except the chosen cost is shown in green rather than white.
        goldCheckbox.isChecked = true;
        goldlbl.text = AppUtils.createColorText(I18nMessagesManager.gettext("消耗元宝 ") + _gold.consume.ToString(), "1eff38");

        int playerExp = _gold.playerExpFactor1 * PlayerModel.Instance.GetPlayer().grade + _gold.playerExpFactor2;
        int petExp = _gold.petExpFactor1 * PlayerModel.Instance.GetPlayer().grade + _gold.petExpFactor2;
        if (_gold.treeMaturity > 0)
        {
            rewardlbl.text = AppUtils.toText(I18nMessagesManager.gettext("成熟度 [1eff38]+{}[-]\n"), _gold.treeMaturity.ToString());
        }
        if (playerExp > 0)
        {
            rewardlbl.text += AppUtils.toText(I18nMessagesManager.gettext("人物经验 [1eff38]+{}[-]\n"), playerExp.ToString());
        }
        if (petExp > 0)
        {
            rewardlbl.text += AppUtils.toText(I18nMessagesManager.gettext("妖灵经验 [1eff38]+{}[-]\n"), petExp.ToString());
        }
        if (_gold.contribution > 0)
        {
            rewardlbl.text += AppUtils.toText(I18nMessagesManager.gettext("帮会贡献 [1eff38]+{}[-]"), _gold.contribution.ToString());
        }
    }

    private void OnWater()
    {
        // A count of zero or less stops here, before any currency check.
        if (_treeDto.waterCount <= 0)
        {
            TipManager.AddRedTip(I18nMessagesManager.gettext("您今天已经浇灌过了!"));
            return;
        }
        _type = 0;
        if (goldCheckbox.isChecked)
        {
            // A request goes out only when the currency check passes. If no box is checked or the
            // check fails, _type stays 0 and nothing is sent.
            if (AppUtils.CheckGoldPass(_gold.consume, true))
            {
                _type = 1;
                ServiceRequestAction.requestServer(GuildService.holyTreeGrowth(_type), I18nMessagesManager.gettext("圣树浇灌"), OnHolyTreeGrowth);
            }
        }
        else if (silverCheckbox.isChecked)
        {
            if (AppUtils.CheckSilverPass(_silver.consume, null))
            {
                _type = 2;
                ServiceRequestAction.requestServer(GuildService.holyTreeGrowth(_type), I18nMessagesManager.gettext("圣树浇灌"), OnHolyTreeGrowth);
            }
        }
    }

    private void OnHolyTreeGrowth(GeneralResponse e)
    {
        // The local count drops by one and never goes below zero; the label is redrawn against the
        // VIP maximum.
        _treeDto.waterCount--;
        if (_treeDto.waterCount < 0)
        {
            _treeDto.waterCount = 0;
        }
        timeslbl.text = AppUtils.toText(I18nMessagesManager.gettext("次数：[1eff38]{}/{}[-]"),
            _treeDto.waterCount.ToString(), PlayerModel.Instance.GetVip().vip.maxWaterCount.ToString());
        const float max = 246f;
        float cur = max * _treeDto.currMaturity / _treeDto.treeId.maturity;

        // OnCollectionComplete resets the collect effect and the tree collider and cancels pending
        // timers. CancelInvoke and Invoke then follow, so only the 0.8 s hide of the maturity
        // effect stays scheduled.
        OnCollectionComplete();
        effect_currMaturity.SetActive(true);
        // Subtracting 123, half of 246, turns the bar width into an offset from the bar's centre.
        // An empty bar puts the effect at -123 and a full one at 123.
        effect_currMaturity.transform.localPosition = new UnityEngine.Vector3(cur - 123, effect_currMaturity.transform.localPosition.y, effect_currMaturity.transform.localPosition.z);
        CancelInvoke();
        Invoke("OnHolyTreeGrowthUpComplete", 0.8f);

        // Tips use the same formulas as the option labels, taken from the config that matches the
        // type sent.
        if (_type == 1)
        {
            int playerExp = _gold.playerExpFactor1 * PlayerModel.Instance.GetPlayer().grade + _gold.playerExpFactor2;
            int petExp = _gold.petExpFactor1 * PlayerModel.Instance.GetPlayer().grade + _gold.petExpFactor2;
            if (_gold.treeMaturity > 0)
            {
                // The maturity gain is added to playerMaturity; currMaturity changes only through
                // notifications.
                _treeDto.playerMaturity += _gold.treeMaturity;
                TipManager.AddGreenTip(AppUtils.toText(I18nMessagesManager.gettext("获得成熟度:{}"), _gold.treeMaturity.ToString()));
            }
            if (playerExp > 0)
            {
                TipManager.AddGreenTip(AppUtils.toText(I18nMessagesManager.gettext("获得人物经验:{}"), playerExp.ToString()));
            }
            if (petExp > 0)
            {
                TipManager.AddGreenTip(AppUtils.toText(I18nMessagesManager.gettext("获得妖灵经验:{}"), petExp.ToString()));
            }
            if (_gold.contribution > 0)
            {
                TipManager.AddGreenTip(AppUtils.toText(I18nMessagesManager.gettext("获得帮会贡献:{}"), _gold.contribution.ToString()));
            }
        }
        else if (_type == 2)
        {
            int playerExp = _silver.playerExpFactor1 * PlayerModel.Instance.GetPlayer().grade + _silver.playerExpFactor2;
            int petExp = _silver.petExpFactor1 * PlayerModel.Instance.GetPlayer().grade + _silver.petExpFactor2;
            if (_silver.treeMaturity > 0)
            {
                _treeDto.playerMaturity += _silver.treeMaturity;
                TipManager.AddGreenTip(AppUtils.toText(I18nMessagesManager.gettext("获得成熟度:{}"), _silver.treeMaturity.ToString()));
            }
            if (playerExp > 0)
            {
                TipManager.AddGreenTip(AppUtils.toText(I18nMessagesManager.gettext("获得人物经验:{}"), playerExp.ToString()));
            }
            if (petExp > 0)
            {
                TipManager.AddGreenTip(AppUtils.toText(I18nMessagesManager.gettext("获得妖灵经验:{}"), petExp.ToString()));
            }
            if (_silver.contribution > 0)
            {
                TipManager.AddGreenTip(AppUtils.toText(I18nMessagesManager.gettext("获得帮会贡献:{}"), _silver.contribution.ToString()));
            }
        }
        // Redraws the fruit label and hint from the current fruit count.
        setSeed();
    }

    private void OnHolyTreeGrowthUpComplete()
    {
        effect_currMaturity.SetActive(false);
        // Cancels every pending Invoke on this behaviour, not only its own.
        CancelInvoke();
    }

    private void OnPickFruit()
    {
        // With no fruit stored the click does nothing.
        if (_treeDto.fruitCount > 0)
        {
            string str = I18nMessagesManager.gettext("本次采摘将获得");
            // Each reward is the fruit count times a static per-fruit value, so 3 fruits at 100
            // each gives 300.
            int playerExp = _treeDto.fruitCount * AppUtils.GetStaticConfigValue(XYStaticConfigs.GUILD_HOLY_TREE_FRUIT_PLAYER_EXP);
            if (playerExp > 0)
            {
                str += AppUtils.toText(I18nMessagesManager.gettext("{}人物经验,"), playerExp.ToString());
            }
            int petExp = _treeDto.fruitCount * AppUtils.GetStaticConfigValue(XYStaticConfigs.GUILD_HOLY_TREE_FRUIT_PET_EXP);
            if (petExp > 0)
            {
                str += AppUtils.toText(I18nMessagesManager.gettext("{}妖灵经验,"), petExp.ToString());
            }
            int assets = _treeDto.fruitCount * AppUtils.GetStaticConfigValue(XYStaticConfigs.GUILD_HOLY_TREE_FRUIT_GUILD_ASSETS);
            if (assets > 0)
            {
                str += AppUtils.toText(I18nMessagesManager.gettext("{}帮会资金,"), assets.ToString());
            }
            int contrubution = _treeDto.fruitCount * AppUtils.GetStaticConfigValue(XYStaticConfigs.GUILD_HOLY_TREE_FRUIT_GUILD_CONTRUBUTION);
            if (contrubution > 0)
            {
                str += AppUtils.toText(I18nMessagesManager.gettext("{}帮会贡献,"), contrubution.ToString());
            }
            str += I18nMessagesManager.gettext("是否采摘？");
            WindowManager.openConfirmWindowUserDefault(str, I18nMessagesManager.gettext("采摘"), delegate()
            {
                // The collider is disabled so the tree can't be clicked again until
                // OnCollectionComplete runs 1.5 s later.
                treeSprite.GetComponent<BoxCollider>().enabled = false;
                // Called before Invoke because its CancelInvoke would otherwise drop the
                // collection timer.
                OnHolyTreeGrowthUpComplete();
                effect_collection.SetActive(true);
                Invoke("OnCollectionComplete", 1.5f);

                ServiceRequestAction.requestServer(GuildService.pickFruit(), I18nMessagesManager.gettext("摘果子"), delegate(GeneralResponse e1)
                {
                    // Tips show the values computed when the dialog opened, which the closure
                    // captured.
                    if (playerExp > 0)
                    {
                        TipManager.AddGreenTip(AppUtils.toText(I18nMessagesManager.gettext("获得人物经验:{}"), playerExp.ToString()));
                    }
                    if (petExp > 0)
                    {
                        TipManager.AddGreenTip(AppUtils.toText(I18nMessagesManager.gettext("获得妖灵经验:{}"), petExp.ToString()));
                    }
                    if (assets > 0)
                    {
                        TipManager.AddGreenTip(AppUtils.toText(I18nMessagesManager.gettext("获得帮会资金:{}"), assets.ToString()));
                    }
                    if (contrubution > 0)
                    {
                        TipManager.AddGreenTip(AppUtils.toText(I18nMessagesManager.gettext("获得帮会贡献:{}"), contrubution.ToString()));
                    }

                    // Picking empties the local storage entirely.
                    _treeDto.fruitCount = 0;
                    setSeed();
                }
                );
            }, I18nMessagesManager.gettext("取消"), null, WindowManager.WINDOW_LEVEL.NORMAL_LEVEL, false, null);
        }
    }

    private void OnCollectionComplete()
    { 
        effect_collection.SetActive(false);
        // Re-enables the collider that OnPickFruit disabled and cancels any remaining timers.
        treeSprite.GetComponent<BoxCollider>().enabled = true;
        CancelInvoke();
    }

    private void OnUpgrade()
    {
        string str;
        // The cost is shown in red unless guild funds exceed it, so funds exactly equal to the
        // cost are also red.
        if (GuildModel.Instance.getMyGuildInfo().assets > _treeDto.treeId.assets)
        {
            str = AppUtils.toText(I18nMessagesManager.gettext("升级圣树需要{}帮会资金,您现在拥有{}帮会资金"),
                _treeDto.treeId.assets.ToString(), GuildModel.Instance.getMyGuildInfo().assets.ToString());
        }
        else
        {
            str = AppUtils.toText(I18nMessagesManager.gettext("升级圣树需要[FF0000]{}[-]帮会资金,您现在拥有{}帮会资金"),
                _treeDto.treeId.assets.ToString(), GuildModel.Instance.getMyGuildInfo().assets.ToString());
        }

        WindowManager.openConfirmWindowUserDefault(str, I18nMessagesManager.gettext("升级"), delegate()
        {
            // Funds are read again at confirm time, since they can change while the dialog is
            // open.
            if (GuildModel.Instance.getMyGuildInfo().assets >= _treeDto.treeId.assets)
            {
                ServiceRequestAction.requestServer(GuildService.holyTreeUpGrade(), I18nMessagesManager.gettext("圣树升级"));
            }
            else
            {
                TipManager.AddGreenTip(I18nMessagesManager.gettext("帮会资金不足"));
            }
        }, I18nMessagesManager.gettext("取消"), null, WindowManager.WINDOW_LEVEL.NORMAL_LEVEL, false, null);
    }

    private void OnShowHelp()
    {
		AppUtils.ShowHelpWindow(18, 0);
    }

    private void OnClose()
    {
        // The listener is stopped before the screen closes.
        stopNotifyListener();
        ProxyGuildModule.CloseTree();
    }
}
