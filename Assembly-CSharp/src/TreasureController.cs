/*
 * Guides the player to the treasure of an identified treasure map. SetTreasure picks the map's
 * Treasure config and shows this object. Update then turns the hero's ground-plane offset from the
 * treasure into an arrow angle and a distance text every frame. The angle goes out each frame, and
 * the description goes out only when it differs from the last one sent. Only the registered
 * component itself clears Instance.
 */
using UnityEngine;
using com.obrevel.xy.modules.treasure.data;

/// <summary>
/// 寻宝指引（主界面右上，与护送栏同在一个 UITable 中）：使用藏宝图后记下宝藏，
/// 每帧把宝藏相对主角的方向和距离描述发给指引箭头（TreasureGuide）。
/// </summary>
public class TreasureController : MonoBehaviour
{
    public static TreasureController Instance;

    public delegate void TreasureAngleUpdate(float angle, bool shouldRotate);
    public delegate void TreasureDistanceDescriptionNotify(string description);
    public TreasureAngleUpdate onTreasureAngleUpdate;
    public TreasureDistanceDescriptionNotify onTreasureDistanceDescriptionNotify;

    /// <summary>
    /// This is -1 until a map is chosen. Together with _treasure it detects a repeated call for the
    /// map already being followed.
    /// </summary>
    private long _packItemUniqueId = -1;
    private Treasure _treasure;
    private string _lastDescription;

    void Awake()
    {
        Instance = this;
    }

    void OnDestroy()
    {
        if (Instance == this)
        {
            Instance = null;
        }
    }

    /// <summary>
    /// 开始寻找藏宝图的宝藏；宝藏不存在或这张图已在寻找中时返回 false
    /// </summary>
    public bool SetTreasure(long packItemUniqueId, int treasureId)
    {
        Treasure treasure = DataCache.getDtoByCls<Treasure>(treasureId);
        // The same map with the same treasure is rejected. The same map with a different treasure,
        // or a different map, restarts guidance.
        if (treasure == null || (packItemUniqueId == _packItemUniqueId && _treasure == treasure))
        {
            return false;
        }
        _packItemUniqueId = packItemUniqueId;
        _treasure = treasure;
        // Reset so that the first Update after a switch always notifies, even when its text
        // matches the previous treasure's text.
        _lastDescription = null;
        NGUITools.SetActiveSelf(gameObject, true);
        return true;
    }

    void Update()
    {
        if (_treasure == null)
        {
            return;
        }
        GameObject hero = WorldManager.Instance.GetHeroView();
        if (hero == null || WorldManager.Instance.getWorldModel() == null || WorldManager.Instance.getWorldModel().GetSceneDto() == null)
        {
            return;
        }
        string description;
        if (WorldManager.Instance.getWorldModel().GetSceneDto().id != _treasure.sceneId)
        {
            // 不在宝藏所在场景：箭头不转，提示宝藏所在
            if (onTreasureAngleUpdate != null)
            {
                onTreasureAngleUpdate(0f, false);
            }
            description = I18nMessagesManager.gettext("宝藏在") + TreasureTipGroup.GetTreasureDescription(_treasure);
        }
        else
        {
            Vector3 position = hero.transform.position;
            float dx = _treasure.x - position.x;
            // Guidance works on the ground plane, so the treasure's y is compared with the hero's
            // z.
            float dz = _treasure.y - position.z;
            if (onTreasureAngleUpdate != null)
            {
                // Atan2(dx, dz) measures from +z toward +x: a treasure straight along +z gives 0,
                // and one straight along +x gives 90 degrees.
                onTreasureAngleUpdate(Mathf.Atan2(dx, dz) * Mathf.Rad2Deg, true);
            }
            // The distance is truncated to whole metres. For example, dx 3 and dz 4 give 5, which
            // counts as arrived when radius is 5 or more.
            int distance = (int)Mathf.Sqrt(dx * dx + dz * dz);
            if (distance <= _treasure.radius)
            {
                description = I18nMessagesManager.gettext("已到达宝藏位置");
            }
            else
            {
                description = string.Format(I18nMessagesManager.gettext("距离宝藏{0}米"), distance);
            }
        }
        if (description != _lastDescription)
        {
            _lastDescription = description;
            if (onTreasureDistanceDescriptionNotify != null)
            {
                onTreasureDistanceDescriptionNotify(description);
            }
        }
    }
}
