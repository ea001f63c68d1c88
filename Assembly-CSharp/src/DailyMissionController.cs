/*
 * Builds the daily mission list under missionTable and keeps it in step with ActiveManager. The
 * rows come from the static ActiveEvent config, filtered by the player's grade and by the cached
 * per-player state. Awake loads the row prefab, builds rows from whatever is cached, then
 * subscribes to ActiveManager's info and change delegates, and OnDestroy removes both handlers. A
 * full info response clears every row and rebuilds. A single pushed change updates, creates or
 * removes one row, keyed by event id in _itemDic. Order on screen comes only from GameObject
 * names, which are recomputed for the changed row before each Reposition.
 */
using UnityEngine;
using System.Collections.Generic;

using cn.gecko.player.msg;
using com.obrevel.xy.modules.active;
using com.obrevel.xy.modules.player.data;
using com.obrevel.xy.modules.active.data;
using com.obrevel.xy.modules.scene.data;

using com.obrevel.xy.modules.active.dto;
using cn.gecko.player.data;

//在日常界面下，每个ITEM的name以状态前缀（2idle、1started、0finished）加十位数的排序号命名，以此作为排序方式。
public class DailyMissionController : MonoBehaviour
{
    /// <summary>
    /// Loaded once in Awake and cloned through Utility.AddChild for every row.
    /// </summary>
    private const string dailyMissionPrefabPath = "Prefabs/Module/MainView/TabView/TabDailyContent/ActiveUI/DailyMissionItem";

    public UITable missionTable;
    private GameObject dailyMissionPrefab;

    /// <summary>
    /// Each value's GameObject is a child of missionTable. ClearTheItemDictionary and the removal
    /// in OnActiveEventChanged destroy the object and drop the key together, so map and table hold
    /// the same rows.
    /// </summary>
    private Dictionary<int, DailyMissionItem> _itemDic;      // key:taksID value:itemObj;

    private ActiveManager _activeManager;

    private bool mLocked;

    private void Awake()
    {
        dailyMissionPrefab = ResourcePoolManager.Instance.SpawnUIPrefab
            (dailyMissionPrefabPath) as GameObject;

        _activeManager = ActiveManager.Instance;

        // Builds from whatever is cached now; if the info response arrives later,
        // OnActiveInfoSuccessNotify rebuilds.
        InitItems();

        GuideManager.Instance.ActiveGuideOpenActive(false);

        // ActiveManager is a static singleton that outlives this view, so these delegate entries
        // would keep a reference to this object if OnDestroy did not remove them.
        _activeManager.onActiveInfoSuccessNotify += OnActiveInfoSuccessNotify;
        _activeManager.onActiveEventChangedNotify += OnActiveEventChanged;
    }

    private void OnDestroy()
    {
        _activeManager.onActiveInfoSuccessNotify -= OnActiveInfoSuccessNotify;
        _activeManager.onActiveEventChangedNotify -= OnActiveEventChanged;
    }

    //初始化所有任务创建Item.
    private void InitItems()
    {
        // Shows only tasks within the player's grade range that have server state and whose reward
        // is not yet received.
        int grade = PlayerModel.Instance.GetPlayer().grade;

        Dictionary<int, ActiveEvent> activeEvents = GetAllActiveEvent();
        // Sized from the full config count plus one, so it is usually larger than the number of
        // rows that pass the filters below.
        _itemDic = new Dictionary<int, DailyMissionItem>(activeEvents.Count + 1);
        foreach (KeyValuePair<int, ActiveEvent> kv in activeEvents)
        {
            ActiveEvent activeEvent = kv.Value;
            if (activeEvent.minGrade > grade)
            {
                continue;
            }
            if (grade > activeEvent.maxGrade)
            {
                continue;
            }

            // This returns null while ActiveManager has no cached dto or the event has no server
            // entry, so before the first info response no rows are built at all.
            ActiveEventNotify notify = _activeManager.GetActiveEventNotify(activeEvent.id);
            if (notify == null)
            {
                continue;
            }

            if (notify.received)
            {
                continue;
            }

            GameObject itemObj = Utility.AddChild(missionTable.gameObject,
                dailyMissionPrefab);
            // These prefixes must match those in OnActiveEventChanged so a row sorts the same
            // whether it was built here or updated later. For example, a finished task with
            // orderNo 7 becomes "0finished0000000007", which sorts ahead of any "1started" or
            // "2idle" name.
            if (!notify.finish &&
                notify.count == 0)
            {
                // Names drive UITable sort order: prefix 0 finished, 1 started, 2 idle, then a
                // 10-digit zero-padded order number, e.g. orderNo 42 gives "2idle0000000042".
                itemObj.name = string.Format("2idle{0:d10}", activeEvent.orderNo);
            }
            else if (!notify.finish &&
                notify.count > 0)
            {
                itemObj.name = string.Format("1started{0:d10}", activeEvent.orderNo);
            }
            else
            {
                itemObj.name = string.Format("0finished{0:d10}", activeEvent.orderNo);
            }

            // taskPanel is set before SetData so the row already holds its table when SetData
            // fills the labels and reward cells.
            DailyMissionItem itemScript = itemObj.GetComponent<DailyMissionItem>();
            itemScript.taskPanel = missionTable;
            itemScript.SetData(notify);

            _itemDic.Add(activeEvent.id, itemScript);
        }

        missionTable.Reposition();
    }

    //获取所有日常任务活动内容数据
    private Dictionary<int, ActiveEvent> GetAllActiveEvent()
    {
        return DataCache.getDicByCls<ActiveEvent>();
    }

    private void OnActiveInfoSuccessNotify(PlayerActiveDto dto_)
    {
        // Full rebuild; every existing item is destroyed first so no duplicate keys reach
        // _itemDic.Add.
        ClearTheItemDictionary();
        InitItems();
    }

    private void OnActiveEventChanged(ActiveEventNotify notify_)
    {
        if (notify_ == null)
        {
            return;
        }

        ActiveEvent activeEvent = notify_.activeEvent;
        if (activeEvent == null)
        {
            Debug.LogError(string.Format("the notify (event id={0}) not in the dictionary. ",
                notify_.activeEventId));
            return;
        }

        DailyMissionItem itemScript = null;
        // For an id with no row, TryGetValue leaves itemScript null, so a task pushed for the
        // first time gets a new row here.
        _itemDic.TryGetValue(activeEvent.id, out itemScript);
        if (itemScript == null)
        {
            // New items get a temporary name; it is overwritten below with the state-prefixed sort
            // name.
            GameObject itemObj = Utility.AddChild(missionTable.gameObject,
            dailyMissionPrefab);
            if (!notify_.finish)
            {
                itemObj.name = string.Format("NotFinish{0:d10}", activeEvent.orderNo);
            }
            else
            {
                itemObj.name = string.Format("{0:d10}", activeEvent.orderNo);
            }

            itemScript = itemObj.GetComponent<DailyMissionItem>();
            itemScript.taskPanel = missionTable;
            itemScript.SetData(notify_);

            _itemDic.Add(activeEvent.id, itemScript);
        }

        itemScript.updateActiveProgress();
        // The buttons follow the pushed notify's finish flag, so a task that just finished
        // switches from the go-to button to the claim button.
        itemScript.SetButtonState(notify_.finish);
        if (!notify_.finish &&
            notify_.count == 0)
        {
            itemScript.gameObject.name = string.Format("2idle{0:d10}", activeEvent.orderNo);
        }
        else if (!notify_.finish &&
            notify_.count > 0)
        {
            itemScript.gameObject.name = string.Format("1started{0:d10}", activeEvent.orderNo);
        }
        else
        {
            itemScript.gameObject.name = string.Format("0finished{0:d10}", activeEvent.orderNo);
        }

        // Received rewards leave the list; the item is renamed first, then destroyed immediately
        // so Reposition below skips it.
        if (notify_.finish &&
            notify_.received)
        {
            DestroyImmediate(itemScript.gameObject);
            // The key is dropped after the destroy, so a later push for the same id builds a fresh
            // row instead of touching a destroyed one.
            _itemDic.Remove(activeEvent.id);
        }

        itemScript = null;
        missionTable.Reposition();
    }

    /// <summary>
    /// Destroys every item GameObject and empties the map; does nothing when already empty.
    /// </summary>
    private void ClearTheItemDictionary()
    {
        // An empty map, as on the first call after Awake built nothing, needs no work.
        if (_itemDic.Count == 0)
        {
            return;
        }

        foreach (KeyValuePair<int, DailyMissionItem> kv in _itemDic)
        {
            // DestroyImmediate removes the children at once, not at the end of the frame, so the
            // InitItems call that follows adds rows and repositions a table that no longer holds
            // the old ones.
            DestroyImmediate(kv.Value.gameObject);
        }

        _itemDic.Clear();
    }
}
