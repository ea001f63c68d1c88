/*
 * Holds one shared instance that caches the last TowerDto and announces each change through
 * OnTowerDtoChanged. Full data comes from TowerUIInfoModel requests: the entry button's request
 * opens the entry view, and the start-up request only notifies listeners. Pushes for the count,
 * the level and the gold mop-up state patch fields of the cached dto and then notify. If no dto is
 * cached yet, they first create an empty one.
 */
using com.obrevel.xy.modules.tower.dto;

/// <summary>
/// 延维塔状态：当前层、剩余挑战次数、扫荡（自动挑战）与元宝扫荡状态。
/// 数据由 TowerUIInfoModel 向服务器取得，服务器推送（TowerNotify 等）更新它，打开的界面通过 OnTowerDtoChanged 刷新。
/// </summary>
public class TowerModel
{
    private static readonly TowerModel instance = new TowerModel();

    public static TowerModel Instance
    {
        get { return instance; }
    }

    public delegate void TowerDtoChanged(TowerDto towerDto);
    /// <summary>
    /// This is a public delegate field, so views add and remove handlers with += and -=. Listeners
    /// receive the cached dto instance itself.
    /// </summary>
    public TowerDtoChanged OnTowerDtoChanged;

    private TowerDto _towerDto;
    private bool _towerService;

    /// <summary>
    /// 元宝扫荡是否进行中
    /// </summary>
    public bool goldExec;

    /// <summary>
    /// 洞府/日常的延维塔按钮：取数据后打开入口界面
    /// </summary>
    public void OnClickTowerBtn()
    {
        if (!FunctionPermissionConst.tower(true))
        {
            return;
        }
        // The reply goes to OnTowerInfoForEntry, which stores the dto and opens the entry view.
        // Listeners are not notified on this path.
        TowerUIInfoModel.Instance.SendRequestToService(false, OnTowerInfoForEntry, true);
    }

    private void OnTowerInfoForEntry(TowerDto towerDto)
    {
        if (towerDto == null)
        {
            return;
        }
        _towerDto = towerDto;
        ProxyTowerModule.OpenEntryView(towerDto);
    }

    /// <summary>
    /// 首次进入世界时打开：取一次延维塔数据，之后的推送才有数据可更新
    /// </summary>
    public void SetTowerService(bool b)
    {
        _towerService = b;
        if (_towerService && FunctionPermissionConst.tower())
        {
            // Passing false only stores the flag. The request is sent only when
            // FunctionPermissionConst.tower() also returns true.
            TowerUIInfoModel.Instance.SendRequestToService(false, OnTowerInfo, false);
        }
    }

    private void OnTowerInfo(TowerDto towerDto)
    {
        if (towerDto != null)
        {
            _towerDto = towerDto;
            Changed();
        }
    }

    /// <summary>
    /// 手动挑战的下一层：与给出的数据相同，层数加一
    /// </summary>
    public TowerDto GetNextManualDto(TowerDto towerDto)
    {
        // Builds a fresh dto and leaves the cached one untouched. For example, towerId 7 with 3
        // challenges left gives towerId 8 with 3 left.
        TowerDto next = new TowerDto();
        next.remainCount = towerDto.remainCount;
        next.difficultyType = towerDto.difficultyType;
        next.towerId = towerDto.towerId + 1;
        next.historyTop = towerDto.historyTop;
        next.remainTime = towerDto.remainTime;
        next.boughtChallengeTime = towerDto.boughtChallengeTime;
        next.autoGameRemainms = towerDto.autoGameRemainms;
        next.towerState = towerDto.towerState;
        return next;
    }

    /// <summary>
    /// 剩余挑战次数变化
    /// </summary>
    public void UpdateCount(TowerNotify notify)
    {
        if (notify == null)
        {
            return;
        }
        GetOrCreateTowerDto().remainCount = notify.remainCount;
        // The tip mark shows exactly while at least one challenge remains.
        TowerUIInfoModel.Instance.showTipMark = notify.remainCount > 0;
        Changed();
    }

    /// <summary>
    /// 扫荡中升到新的一层
    /// </summary>
    public void UpdateTowerLevelInAuto(int newLevel)
    {
        GetOrCreateTowerDto().towerId = newLevel;
        Changed();
    }

    /// <summary>
    /// 扫荡停在 currLevel：结束扫荡并取扫荡奖励
    /// </summary>
    public void StopAutoGameInTower(int currLevel)
    {
        // Clears the gold mop-up flag and zeroes the remaining mop-up time before notifying, so an
        // open challenge view clears its mop-up text.
        goldExec = false;
        GetOrCreateTowerDto().towerId = currLevel;
        _towerDto.autoGameRemainms = 0;
        Changed();
        // The reward fetch runs only after listeners have seen the stopped state.
        ProxyTowerModule.ServiveUpMopUpData();
    }

    public void UpdateTowerGoldState(bool goldExec_, int towerId)
    {
        goldExec = goldExec_;
        GetOrCreateTowerDto().towerId = towerId;
        Changed();
    }

    /// <summary>
    /// 推送可能先于数据到达，先记在空数据上，取到完整数据时被替换
    /// </summary>
    private TowerDto GetOrCreateTowerDto()
    {
        if (_towerDto == null)
        {
            _towerDto = new TowerDto();
        }
        return _towerDto;
    }

    private void Changed()
    {
        if (OnTowerDtoChanged != null)
        {
            OnTowerDtoChanged(_towerDto);
        }
    }
}
