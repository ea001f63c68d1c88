using System;
using System.Collections.Generic;
using UnityEngine;
using cn.gecko.broadcast;
using com.obrevel.xy.services;
using com.obrevel.xy.modules.player.dto;
using com.obrevel.xy.modules.player.data;
using com.obrevel.xy.modules.player.data.title;
using com.obrevel.xy.modules.pet.dto;
using com.obrevel.xy.modules.active.dto;
using com.obrevel.xy.modules.receive.dto;

/// <summary>
/// The local player's state (the XYPlayerDto of the login reply) and the events that screens
/// follow when a notice changes it.
/// </summary>
public class PlayerModel
{
    private static readonly PlayerModel instance = new PlayerModel();

    public static PlayerModel Instance
    {
        get { return instance; }
    }

    #region delegates

    public delegate void OnPlayerUpgradeDelegate(XYPlayerDto dto);
    /// <summary>
    /// The local player's grade changed.
    /// </summary>
    public OnPlayerUpgradeDelegate OnPlayerUpgrade;

    public delegate void OnPlayerDtoInitDelegate(XYPlayerDto dto);
    /// <summary>
    /// A whole player dto was handed in (login, re-login, end of the intro), or its exp changed.
    /// </summary>
    public OnPlayerDtoInitDelegate OnPlayerDtoInit;

    public delegate void OnCallBackInitUserData();
    /// <summary>
    /// The user data of the player (pets, backpack, guild, ...) has been asked for.
    /// </summary>
    public OnCallBackInitUserData _onCallBackInitUserData;

    public delegate void OnWealthChangedDelegate(WealthNotify notify);
    public OnWealthChangedDelegate OnWealthChanged;

    public delegate void OnVipChangedDelegate(VipDto dto);
    public OnVipChangedDelegate OnVipChanged;

    public delegate void OnPlayerChangeNameDelegate(string playerId, string newNickname);
    public OnPlayerChangeNameDelegate OnPlayerChangeName;

    public delegate void OnPlayerChangeHeadSpriteDelegate(string playerId, int iconId);
    public OnPlayerChangeHeadSpriteDelegate OnPlayerChangeHeadSprite;

    public delegate void OnPlayerAutoHangUpDelegate(bool isAutoHangUp);
    public OnPlayerAutoHangUpDelegate OnPlayerAutoHangUp;

    public delegate void OnStateChangedDelegate();
    public OnStateChangedDelegate OnFistPayActivety;
    public OnStateChangedDelegate OnHasActivety;
    public OnStateChangedDelegate OnHasActivetyReward;
    public OnStateChangedDelegate OnNewGuy;
    public OnStateChangedDelegate OnFirstPay;
    public OnStateChangedDelegate OnLineupUpdate;
    public OnStateChangedDelegate OnShowOrHideDownLoadBtnCallBack;
    public OnStateChangedDelegate OnShowOrHideJuBaoBtnCallBack;

    #endregion

    private XYPlayerDto _player;
    private bool _isAutoHangUp;
    private bool _hasActivety;
    private bool _hasActivetyReward;
    private bool _isFistPayActivety;
    private NewGuyBenefitDto _newGuyBenefitDto;
    private int _dayNightIndex;
    private List<GameObject> _playerNamesMarkList = new List<GameObject>();

    /// <summary>
    /// 洞天福地 stage id (0 when there is none) and its remaining seconds.
    /// </summary>
    public int DongTianFuDid;
    public long remainTime;

    #region player

    public XYPlayerDto GetPlayer()
    {
        return _player;
    }

    public string GetPlayerId()
    {
        return _player == null ? null : _player.id;
    }

    public int GetPlayerGrade()
    {
        return _player.grade;
    }

    /// <summary>
    /// Takes the whole player dto and tells OnPlayerDtoInit.
    /// </summary>
    public void UpdateDto(XYPlayerDto player)
    {
        _player = player;
        if (OnPlayerDtoInit != null)
        {
            OnPlayerDtoInit(player);
        }
    }

    public void CallBackWhenInitUserData()
    {
        if (_onCallBackInitUserData != null)
        {
            _onCallBackInitUserData();
        }
    }

    /// <summary>
    /// Exp and grade of the notice, told to OnPlayerDtoInit with the grade's row so the level and
    /// exp bar follow; UpdateGrade follows when the grade changed.
    /// </summary>
    public void UpdateExp(PlayerExpNotify notify)
    {
        _player.exp = notify.exp;
        _player.grade = notify.grade;
        _player.expGrade = DataCache.getDtoByCls<ExpGrade>(_player.grade);
        if (OnPlayerDtoInit != null)
        {
            OnPlayerDtoInit(_player);
        }
    }

    /// <summary>
    /// Looks up the row of the new grade and tells OnPlayerUpgrade.
    /// </summary>
    public void UpdateGrade()
    {
        _player.expGrade = DataCache.getDtoByCls<ExpGrade>(_player.grade);
        if (OnPlayerUpgrade != null)
        {
            OnPlayerUpgrade(_player);
        }
    }

    /// <summary>
    /// Renames the local player or the scene's copy of another one; OnPlayerChangeName is told
    /// either way.
    /// </summary>
    public void UpdatePlayerName(string playerId, string newNickname)
    {
        if (_player != null && playerId == _player.id)
        {
            _player.nickname = newNickname;
        }
        SimpleXYPlayerDto dto = GetScenePlayer(playerId);
        if (dto != null)
        {
            dto.nickname = newNickname;
        }
        PlayerNameAndTitle nameAndTitle = GetScenePlayerNameAndTitle(playerId);
        if (nameAndTitle != null)
        {
            nameAndTitle.nameMark.transform.Find("nameLabel").GetComponent<UILabel>().text = newNickname;
        }
        if (OnPlayerChangeName != null)
        {
            OnPlayerChangeName(playerId, newNickname);
        }
    }

    public void UpdatePlayerHeadSprite(string playerId, int iconId)
    {
        if (_player != null && playerId == _player.id)
        {
            _player.iconId = iconId;
        }
        if (OnPlayerChangeHeadSprite != null)
        {
            OnPlayerChangeHeadSprite(playerId, iconId);
        }
    }

    /// <summary>
    /// otType 1 gains a title, 2 wears it (null takes it off), any other loses it.
    /// </summary>
    public void UpdatePlayerTitle(string playerId, Title title, int otType)
    {
        int titleId = title == null ? 0 : title.id;
        if (_player != null && playerId == _player.id)
        {
            if (_player.titleIds == null)
            {
                _player.titleIds = new List<int>();
            }
            if (otType == 1)
            {
                if (title != null && !_player.titleIds.Contains(titleId))
                {
                    _player.titleIds.Add(titleId);
                }
            }
            else if (otType == 2)
            {
                _player.titleId = titleId;
                _player.title = title;
            }
            else
            {
                _player.titleIds.Remove(titleId);
                if (_player.titleId == titleId)
                {
                    _player.titleId = 0;
                    _player.title = null;
                }
            }
        }
        SimpleXYPlayerDto dto = GetScenePlayer(playerId);
        if (dto != null && (otType == 2 || (otType != 1 && dto.titleId == titleId)))
        {
            dto.titleId = otType == 2 ? titleId : 0;
            dto.title = otType == 2 ? title : null;
        }
    }

    /// <summary>
    /// Passes a title notice on to the player's head display.
    /// </summary>
    public void ChangeTitleDelegate(string playerId, Title title, int otType)
    {
        OnPlayerChangeTitle(playerId, title, otType);
    }

    /// <summary>
    /// Shows the worn title over the player's head in the scene.
    /// </summary>
    public void OnPlayerChangeTitle(string playerId, Title title, int otType)
    {
        PlayerNameAndTitle nameAndTitle = GetScenePlayerNameAndTitle(playerId);
        if (nameAndTitle == null)
        {
            return;
        }
        SimpleXYPlayerDto dto = GetScenePlayer(playerId);
        nameAndTitle.ChangeTitle(otType == 2 ? title : (dto != null ? dto.title : null));
    }

    public List<GameObject> GetPlayerNamesMarkList()
    {
        return _playerNamesMarkList;
    }

    private SimpleXYPlayerDto GetScenePlayer(string playerId)
    {
        if (WorldManager.Instance.getWorldModel() == null)
        {
            return null;
        }
        return WorldManager.Instance.getWorldModel().GetSimpleXYPlayerDto(playerId);
    }

    private PlayerNameAndTitle GetScenePlayerNameAndTitle(string playerId)
    {
        if (WorldManager.Instance.GetWorldView() == null)
        {
            return null;
        }
        GameObject go = WorldManager.Instance.GetWorldView().GetPlayerObject(playerId);
        return go == null ? null : go.GetComponent<PlayerNameAndTitle>();
    }

    #endregion

    #region wealth and vip

    public WealthNotify GetWealth()
    {
        return _player.wealth;
    }

    public void UpDateWealth(WealthNotify notify)
    {
        _player.wealth = notify;
        if (OnWealthChanged != null)
        {
            OnWealthChanged(notify);
        }
    }

    public VipDto GetVip()
    {
        return _player.vip;
    }

    public bool isVip()
    {
        return _player.vip != null && _player.vip.vipId > 0;
    }

    public void UpdateVip(VipDto dto)
    {
        _player.vip = dto;
        if (OnVipChanged != null)
        {
            OnVipChanged(dto);
        }
    }

    /// <summary>
    /// Shows another player's new VIP over his head in the scene.
    /// </summary>
    public void UpdateOtherPlayerVip(VipDto dto)
    {
        PlayerNameAndTitle nameAndTitle = GetScenePlayerNameAndTitle(dto.playerId);
        if (nameAndTitle != null)
        {
            nameAndTitle.ChangeVip(dto);
        }
    }

    /// <summary>
    /// A first deposit (total going from 0 up) is told to OnFirstPay; the pay button follows
    /// every deposit.
    /// </summary>
    public void setDeposit(DepositNotify notify)
    {
        bool firstPay = _player.newDepositTotal == 0 && notify.newDepositTotal > 0;
        _player.newDepositTotal = notify.newDepositTotal;
        if (firstPay && OnFirstPay != null)
        {
            OnFirstPay();
        }
        if (OnFistPayActivety != null)
        {
            OnFistPayActivety();
        }
    }

    #endregion

    #region activities

    /// <summary>
    /// Asks for the activity list and sets the activity, reward and first-pay flags from it.
    /// </summary>
    public void upDateActivity()
    {
        ServiceRequestAction.requestServer(ActivityService.enter(), string.Empty, delegate(GeneralResponse e)
        {
            ActivityListDto dto = e as ActivityListDto;
            if (dto == null || dto.activities == null)
            {
                return;
            }
            bool isActiveties = false;
            bool isCanReward = false;
            bool isFirstPay = false;
            for (int i = 0; i < dto.activities.Count; i++)
            {
                ActivityDto activity = dto.activities[i];
                if (activity.logicId == 1)
                {
                    isFirstPay = true;
                    continue;
                }
                isActiveties = true;
                if (activity.rewardItemDto != null && activity.rewardItemDto.Count > 0 && activity.rewardItemDto[0].receiveState == 1)
                {
                    isCanReward = true;
                }
            }
            setFistPayActivety(isFirstPay);
            setActivety(isActiveties);
            setActivetyReward(isCanReward);
        });
    }

    /// <summary>
    /// An activity is on, or one has a reward to claim.
    /// </summary>
    public bool HasActivety()
    {
        return _hasActivety || _hasActivetyReward;
    }

    public void setActivety(bool hasActivety)
    {
        _hasActivety = hasActivety;
        if (OnHasActivety != null)
        {
            OnHasActivety();
        }
    }

    public void setActivetyReward(bool hasReward)
    {
        _hasActivetyReward = hasReward;
        if (OnHasActivetyReward != null)
        {
            OnHasActivetyReward();
        }
    }

    public bool IsFistPayActivety()
    {
        return _isFistPayActivety;
    }

    public void setFistPayActivety(bool isFistPayActivety)
    {
        _isFistPayActivety = isFistPayActivety;
        if (OnFistPayActivety != null)
        {
            OnFistPayActivety();
        }
    }

    public void upDateNewGuy()
    {
        ServiceRequestAction.requestServer(NewGuyService.myNewGuyBenefit(), string.Empty, delegate(GeneralResponse e)
        {
            setNewGuyBenefitDto(e as NewGuyBenefitDto);
        });
    }

    public NewGuyBenefitDto getNewGuyBenefitDto()
    {
        return _newGuyBenefitDto;
    }

    public void setNewGuyBenefitDto(NewGuyBenefitDto dto)
    {
        _newGuyBenefitDto = dto;
        if (OnNewGuy != null)
        {
            OnNewGuy();
        }
    }

    public delegate void CallBackDongtianFd();

    /// <summary>
    /// Asks for the 洞天福地 stage, keeps its id and remaining time (also as the cool down
    /// "DongTiRemainTimer") and then calls back.
    /// </summary>
    public void UpdateDongtianFd(CallBackDongtianFd callBack = null)
    {
        ServiceRequestAction.requestServer(FairylandService.myFairyland(), string.Empty, delegate(GeneralResponse e)
        {
            FairylandDto dto = e as FairylandDto;
            DongTianFuDid = dto == null ? 0 : dto.id;
            remainTime = dto == null ? 0 : dto.remainTimes;
            if (CoolDownManager.Instance.IsCoolDownExist(DONGTI_TIMER))
            {
                CoolDownManager.Instance.CancelCoolDown(DONGTI_TIMER);
            }
            if (remainTime > 0)
            {
                CoolDownManager.Instance.SetupCoolDown(DONGTI_TIMER, remainTime * 1000, null, null);
            }
            if (OnNewGuy != null)
            {
                OnNewGuy();
            }
            if (callBack != null)
            {
                callBack();
            }
        });
    }

    private const string DONGTI_TIMER = "DongTiRemainTimer";

    /// <summary>
    /// Refreshes the 聚宝盆 button of the main screen.
    /// </summary>
    public void UpdateCornucopia()
    {
        if (OnShowOrHideJuBaoBtnCallBack != null)
        {
            OnShowOrHideJuBaoBtnCallBack();
        }
    }

    /// <summary>
    /// Refreshes the download button of the main screen.
    /// </summary>
    public void UpdateDownLoadBtnInMianUI()
    {
        if (OnShowOrHideDownLoadBtnCallBack != null)
        {
            OnShowOrHideDownLoadBtnCallBack();
        }
    }

    /// <summary>
    /// With no guild battle under way, the main screen offers the battle's rank list.
    /// </summary>
    public void upDateGuildBattleRank()
    {
        if (GuildBattleModel.Instance.OnShowGuildBattleRankBtn != null)
        {
            GuildBattleModel.Instance.OnShowGuildBattleRankBtn();
        }
    }

    /// <summary>
    /// Flowers are given through the server, so not in stand-alone play.
    /// </summary>
    public bool IsDonateFlower()
    {
        return !StandAloneModel.getCurrMode();
    }

    #endregion

    #region day and night

    public void UpdateDayNight(bool night)
    {
        _player.night = night;
        WorldManager.Instance.LoadWorldSceneMusic();
    }

    /// <summary>
    /// Day (0) from 6 to 18 o'clock of the server time, else night (1).
    /// </summary>
    public void UpdateDayNightIndexWithDateTime(DateTime serverDate)
    {
        _dayNightIndex = (serverDate.Hour >= 6 && serverDate.Hour < 18) ? 0 : 1;
    }

    #endregion

    #region guild

    public bool hasGuild()
    {
        return _player != null && !string.IsNullOrEmpty(_player.guildId);
    }

    public string getGuildId()
    {
        return _player.guildId;
    }

    public void setGuildIdAndName(string guildId, string guildName)
    {
        _player.guildId = guildId;
        _player.guildName = guildName;
    }

    #endregion

    #region auto hang up

    public bool IsAutoHangUp()
    {
        return _isAutoHangUp;
    }

    public void SetAutoHangUp(bool isAutoHangUp)
    {
        _isAutoHangUp = isAutoHangUp;
        if (OnPlayerAutoHangUp != null)
        {
            OnPlayerAutoHangUp(isAutoHangUp);
        }
    }

    /// <summary>
    /// True (with a tip) while auto battle runs: the callers then open nothing.
    /// </summary>
    public bool CheckAutoHangUp()
    {
        if (_isAutoHangUp)
        {
            TipManager.AddRedTip(I18nMessagesManager.gettext("挂机中，请先停止挂机"));
        }
        return _isAutoHangUp;
    }

    /// <summary>
    /// Auto battles left today: the VIP allowance less the ones already used.
    /// </summary>
    public int GetLastAutoGameTimes()
    {
        int allowed = (_player.vip != null && _player.vip.vip != null) ? _player.vip.vip.gameOnHookTime : 0;
        int used = _player.gameOnHookDto != null ? _player.gameOnHookDto.lastAutoGameTimes : 0;
        return Math.Max(0, allowed - used);
    }

    public bool hasAutoGameTimes()
    {
        return GetLastAutoGameTimes() > 0;
    }

    #endregion

    #region lineup

    public LineupDto getLineupDto()
    {
        return _player.lineupDto;
    }

    public void ResetPlayerLineupDto(LineupDto lineupDto)
    {
        _player.lineupDto = lineupDto;
        if (OnLineupUpdate != null)
        {
            OnLineupUpdate();
        }
    }

    /// <summary>
    /// A pet the server put in the lineup goes to the row it names (first row or bench); each row
    /// stays in position order.
    /// </summary>
    public void addLineupPet(LineupPetDto lineupPet)
    {
        LineupDto lineup = _player.lineupDto;
        if (lineup.first == null)
        {
            lineup.first = new List<LineupPetDto>();
        }
        if (lineup.bench == null)
        {
            lineup.bench = new List<LineupPetDto>();
        }
        List<LineupPetDto> row = lineupPet.first ? lineup.first : lineup.bench;
        int index = row.FindIndex(p => p.position > lineupPet.position);
        row.Insert(index < 0 ? row.Count : index, lineupPet);
    }

    /// <summary>
    /// Points the lineup at the cage's current copies of its pets and tells OnLineupUpdate.
    /// </summary>
    public void UpdatePetInfo()
    {
        LineupDto lineup = _player == null ? null : _player.lineupDto;
        if (lineup != null)
        {
            RefreshLineupPets(lineup.first);
            RefreshLineupPets(lineup.bench);
        }
        if (OnLineupUpdate != null)
        {
            OnLineupUpdate();
        }
    }

    private void RefreshLineupPets(List<LineupPetDto> row)
    {
        if (row == null)
        {
            return;
        }
        foreach (LineupPetDto lineupPet in row)
        {
            if (lineupPet.petDto == null)
            {
                continue;
            }
            PetDto petDto = PetCageModel.Instance.GetPetDto(lineupPet.petDto.id);
            if (petDto != null)
            {
                lineupPet.petDto = petDto;
            }
        }
    }

    public bool isPetInBattleLineFirst(string petId)
    {
        return _player.lineupDto != null && IsPetInRow(_player.lineupDto.first, petId);
    }

    public bool isPetInBattleLineBench(string petId)
    {
        return _player.lineupDto != null && IsPetInRow(_player.lineupDto.bench, petId);
    }

    public bool isPetInBattleLine(string petId)
    {
        return isPetInBattleLineFirst(petId) || isPetInBattleLineBench(petId);
    }

    private bool IsPetInRow(List<LineupPetDto> row, string petId)
    {
        return row != null && row.Exists(p => p.petDto != null && p.petDto.id == petId);
    }

    /// <summary>
    /// Adds a mission's pet exp to each pet of the first row.
    /// </summary>
    public void AddPetExp(int exp)
    {
        if (_player.lineupDto == null || _player.lineupDto.first == null)
        {
            return;
        }
        foreach (LineupPetDto lineupPet in _player.lineupDto.first)
        {
            if (lineupPet.petDto != null)
            {
                lineupPet.petDto.exp += exp;
            }
        }
    }

    #endregion
}
