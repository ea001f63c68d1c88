using System.Collections.Generic;
using UnityEngine;
using com.obrevel.xy.modules.player.dto;

/// <summary>
/// The local player's buffs: the list in the player dto, a mark for each in the main screen with
/// its count down, and the escort (buff 1001) container of the player info pane.
/// </summary>
public class PlayerBuffControl
{
    private static readonly PlayerBuffControl instance = new PlayerBuffControl();

    public static PlayerBuffControl Instance
    {
        get { return instance; }
    }

    private const string BUFF_MARK_PATH = "Prefabs/Module/PlayerBuffPrefab/PlayerBuffMark";

    public delegate void CallBackShowPlayerEscortContainer(PlayerBuffNotify notify, bool show);
    /// <summary>
    /// Shows (true) or refreshes (false) the escort container.
    /// </summary>
    public CallBackShowPlayerEscortContainer _callBcakShowPlayerEscortContainer;

    public delegate void CallWhenEscortTimeUp(PlayerBuffNotify notify);
    /// <summary>
    /// The escort buff ended.
    /// </summary>
    public CallWhenEscortTimeUp callWhenEscortTimeUp;

    private Dictionary<int, GameObject> _buffMarks = new Dictionary<int, GameObject>();
    private GameObject _escortNpcCell;

    /// <summary>
    /// On entering the world every buff the player already has gets its mark, and a running
    /// escort its container.
    /// </summary>
    public void EnterWorldCheckBuff()
    {
        List<PlayerBuffNotify> buffs = PlayerModel.Instance.GetPlayer().buffs;
        if (buffs == null)
        {
            return;
        }
        foreach (PlayerBuffNotify buff in buffs)
        {
            ShowPlayerUIBuffMark(buff);
            if (buff.buffId == (int)AllBuff.ESCORT)
            {
                MissionGuidePathFinder.Instance.InEscortMark = true;
                ShowPlayerEscortContainer(buff, true);
            }
        }
    }

    /// <summary>
    /// Starts the buff's count down (BuffItem.buffStr + buffId, in ms) and puts its mark on the
    /// main screen.
    /// </summary>
    public void ShowPlayerUIBuffMark(PlayerBuffNotify notify)
    {
        string timeName = BuffItem.buffStr + notify.buffId;
        if (CoolDownManager.Instance.IsCoolDownExist(timeName))
        {
            CoolDownManager.Instance.CancelCoolDown(timeName);
        }
        if (notify.remainTime > 0)
        {
            CoolDownManager.Instance.SetupCoolDown(timeName, notify.remainTime * 1000, null, null);
        }
        if (_buffMarks.ContainsKey(notify.buffId) && _buffMarks[notify.buffId] != null)
        {
            return;
        }
        GameObject parent = UIManager.Instance.GetMainUIHideAnchor();
        GameObject prefab = ResourcePoolManager.Instance.SpawnUIPrefab(BUFF_MARK_PATH);
        if (parent == null || prefab == null)
        {
            return;
        }
        GameObject mark = NGUITools.AddChild(parent, prefab);
        mark.name = timeName;
        _buffMarks[notify.buffId] = mark;
    }

    public void DestroyBuffMark(int buffId)
    {
        GameObject mark;
        if (_buffMarks.TryGetValue(buffId, out mark))
        {
            _buffMarks.Remove(buffId);
            if (mark != null)
            {
                NGUITools.Destroy(mark);
            }
        }
    }

    /// <summary>
    /// Keeps the buff in the player dto, replacing an older one of the same id.
    /// </summary>
    public void UpdateAddPlayerbuffs(PlayerBuffNotify notify)
    {
        XYPlayerDto player = PlayerModel.Instance.GetPlayer();
        if (player.buffs == null)
        {
            player.buffs = new List<PlayerBuffNotify>();
        }
        player.buffs.RemoveAll(b => b.buffId == notify.buffId);
        player.buffs.Add(notify);
    }

    public void RemovePlayerbuff(PlayerBuffNotify notify)
    {
        XYPlayerDto player = PlayerModel.Instance.GetPlayer();
        if (player.buffs != null)
        {
            player.buffs.RemoveAll(b => b.buffId == notify.buffId);
        }
    }

    public void ShowPlayerEscortContainer(PlayerBuffNotify notify, bool show)
    {
        if (_callBcakShowPlayerEscortContainer != null)
        {
            _callBcakShowPlayerEscortContainer(notify, show);
        }
    }

    public void WhenEscortTimeUp(PlayerBuffNotify notify)
    {
        if (callWhenEscortTimeUp != null)
        {
            callWhenEscortTimeUp(notify);
        }
    }

    /// <summary>
    /// The escort was handed back at its NPC: the container asks the server for the escort's
    /// state again.
    /// </summary>
    public void DoWhenEscortFinish()
    {
        List<PlayerBuffNotify> buffs = PlayerModel.Instance.GetPlayer().buffs;
        PlayerBuffNotify escort = buffs == null ? null : buffs.Find(b => b.buffId == (int)AllBuff.ESCORT);
        if (escort != null)
        {
            ShowPlayerEscortContainer(escort, false);
        }
    }

    public GameObject GetEscortNpcCell()
    {
        return _escortNpcCell;
    }

    public void SetEscortNpcCell(GameObject cell)
    {
        _escortNpcCell = cell;
    }
}
