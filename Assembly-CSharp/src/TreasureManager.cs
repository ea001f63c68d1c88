/*
 * Keeps, for each bag item's unique id, the treasure id the server assigned in treasure
 * notifications, so the treasure map tip can look it up.
 */
using System.Collections.Generic;
using com.obrevel.xy.modules.treasure.dto;

/// <summary>
/// 记录已鉴定的藏宝图：背包物品唯一id对应的宝藏id（来自服务器的宝藏通知）
/// </summary>
public class TreasureManager
{
    private static readonly TreasureManager instance = new TreasureManager();

    public static TreasureManager Instance
    {
        get { return instance; }
    }

    private Dictionary<string, int> _treasureIds = new Dictionary<string, int>();

    /// <summary>
    /// 进入游戏时调用，清空上次的记录并侦听宝藏通知
    /// </summary>
    public void Setup()
    {
        _treasureIds.Clear();
        // Removing the handler before adding it keeps a single subscription however often Setup
        // runs.
        TreasureNotifyListener.OnTreasureNotify -= OnTreasureNotify;
        TreasureNotifyListener.OnTreasureNotify += OnTreasureNotify;
    }

    private void OnTreasureNotify(PlayerTreasureDto treasureDto_)
    {
        if (treasureDto_.packItemUniqueId != null)
        {
            // A later notify for the same item overwrites the earlier id. A notify without an item
            // id is dropped.
            _treasureIds[treasureDto_.packItemUniqueId] = treasureDto_.treasureId;
        }
    }

    /// <summary>
    /// 藏宝图对应的宝藏id，未鉴定为 0
    /// </summary>
    public int GetTreasureIdByUniqueId(string uniqueId)
    {
        int treasureId;
        // Dictionary lookups throw on a null key, so callers must pass a non-null id;
        // TreasureTipGroup checks for this before calling.
        return _treasureIds.TryGetValue(uniqueId, out treasureId) ? treasureId : 0;
    }
}
