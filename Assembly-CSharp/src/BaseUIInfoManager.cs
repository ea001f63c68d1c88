/*
 * Collects the red-dot states of the tip models and pushes them to the dongfu and menu callbacks.
 * The tower state alone drives the dongfu mark; the pet skill state or the tower state drives the
 * menu mark. Models are fetched one at a time, each given LoadNext as its finish callback, so the
 * chain moves on only when a model calls back. Both setters recompute and notify both marks.
 */
using System.Collections.Generic;

/// <summary>
/// 汇总各界面提示信息模型的红点：洞府按钮（延维塔）和菜单按钮（妖灵技能、洞府）。
/// 玩家数据加载后 JugdeDailyMark 依次向各模型取数据；升级时重新判断新开放的功能。
/// </summary>
public class BaseUIInfoManager
{
    private static readonly BaseUIInfoManager instance = new BaseUIInfoManager();

    public static BaseUIInfoManager Instance
    {
        get { return instance; }
    }

    public delegate void CallBackTipMarkState(bool b);
    public CallBackTipMarkState _callBackMenuTipMarkState;
    public CallBackTipMarkState _callDongfuTipMarkState;

    private bool _towerState = false;
    private bool _petSkillState = false;

    private List<BaseUIInfo> _loadingList;

    public void SetTowerState(bool b)
    {
        _towerState = b;
        NotifyTipMarkState();
    }

    public void SetPetSkillState(bool b)
    {
        _petSkillState = b;
        NotifyTipMarkState();
    }

    public bool JudgeDongfuTipMark()
    {
        return _towerState;
    }

    public bool JudgeMenuTipMark()
    {
        return _petSkillState || JudgeDongfuTipMark();
    }

    /// <summary>
    /// 依次取各提示模型的数据，前一个完成后再取下一个；妖灵技能在本地判断、不回调，所以放在最后
    /// </summary>
    public void JugdeDailyMark()
    {
        _loadingList = new List<BaseUIInfo>();
        _loadingList.Add(TowerUIInfoModel.Instance);
        _loadingList.Add(PetDrawExUIInfoModel.Instance);
        _loadingList.Add(PetLineupSkillUIInfoModel.Instance);
        LoadNext();
    }

    private void LoadNext()
    {
        // An empty list ends the chain and drops the list, so a stray callback after that does
        // nothing.
        if (_loadingList == null || _loadingList.Count == 0)
        {
            _loadingList = null;
            return;
        }
        BaseUIInfo info = _loadingList[0];
        _loadingList.RemoveAt(0);
        // LoadNext itself is the finish callback, so the next model starts only once this one
        // reports back.
        info.GetDataByService(LoadNext);
    }

    /// <summary>
    /// 升级后：延维塔在这一级开放时取它的数据；妖灵技能点随升级变化，重新判断
    /// </summary>
    public void JudgeFuctionOpenWhenPlayerUpGrade(int grade)
    {
        // Requests only when the tower is open and its mark is not already on.
        if (FunctionPermissionConst.tower() && !TowerUIInfoModel.Instance.showTipMark)
        {
            TowerUIInfoModel.Instance.SendRequestToService(false, null, false);
        }
        PetLineupSkillUIInfoModel.Instance.JudgePetSkillAllInLineup();
    }

    private void NotifyTipMarkState()
    {
        if (_callDongfuTipMarkState != null)
        {
            _callDongfuTipMarkState(JudgeDongfuTipMark());
        }
        if (_callBackMenuTipMarkState != null)
        {
            _callBackMenuTipMarkState(JudgeMenuTipMark());
        }
    }
}
