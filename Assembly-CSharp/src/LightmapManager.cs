/*
 * Caches one lightmap texture per scene group: IDs starting with "BattleScene" use one slot and
 * all other IDs use the other, so loading a battle does not replace the world's cached lightmap.
 * SetLightmapTexture overwrites the slot for the ID's group. GetLightmapTexture returns the cached
 * texture only when both the ID and the day-night index match that slot.
 */
using UnityEngine;

/**
 * 世界和战斗之间，unity会传递lightmap，当贴图读取异常时，会报错。（模型贴图不见了，白茫茫一片）
 * 因此需要缓存上次lightmap来做替代
 * 
 * 世界和战斗是分开打包的，可以进行隔离管理
 * 公用的放一组，战斗放一组(BattleScene开头的sceneid)
 */
public class LightmapManager
{
    /// <summary>
    /// Until SetLightmapTexture is called for a group, its texture is null, so GetLightmapTexture
    /// returns null for any ID in that group.
    /// </summary>
    private static string _commonSceneId = string.Empty;            //上次使用lightmap的场景Id，非BattleScene开头的场景
    private static int _commonDayNightIndex = -1;                   //昼夜
    private static Texture2D _commonSceneLightmap = null;           //上次使用的Lightmap

    private static string _battleSceneId = string.Empty;            //上次使用lightmap的场景Id，BattleScene开头的场景
    private static int _battleDayNightIndex = -1;                   //昼夜
    private static Texture2D _battleSceneLightmap = null;           //上次使用的Lightmap

    /// <summary>
    /// 获取lightmap贴图
    /// </summary>
    /// <param name="sceneID"></param>
    /// <param name="dayNightIndex"></param>
    /// <returns></returns>
    public static Texture2D GetLightmapTexture(string sceneID, int dayNightIndex)
    {
        // The prefix match is case-sensitive, and a null sceneID throws. Example: after
        // Set("BattleScene_2", 1, t), Get("BattleScene_2", 1) returns t, Get("BattleScene_2", 0)
        // returns null, and Get("Town", 1) checks only the common slot.
        if (sceneID.StartsWith("BattleScene"))
        {
            //战斗中     需要满足以下条件才能返回
            //  1. 场景Id一致
            //  2. 昼夜一致
            //  3. 缓存的lightmao不为null
            if (_battleSceneId == sceneID
                && _battleDayNightIndex == dayNightIndex
                && _battleSceneLightmap != null)
            {
                return _battleSceneLightmap;
            }
        }
        else
        {
            //地图中     需要满足以下条件才能返回
            //  1. 场景Id一致
            //  2. 昼夜一致
            //  3. 缓存的lightmao不为null
            if (_commonSceneId == sceneID
                && _commonDayNightIndex == dayNightIndex
                && _commonSceneLightmap != null)
            {
                return _commonSceneLightmap;
            }
        }

        //没有符合条件的，所以返回null
        return null;
    }

    /// <summary>
    /// 记录上次使用的lightmap
    /// </summary>
    /// <param name="sceneID"></param>
    /// <param name="dayNightIndex"></param>
    /// <param name="lightmapTexture"></param>
    public static void SetLightmapTexture(string sceneID, int dayNightIndex, Texture2D lightmapTexture)
    {
        // Each group holds only its latest entry. Storing a null texture makes later Gets for that
        // group return null.
        if (sceneID.StartsWith("BattleScene"))
        {
            _battleSceneId = sceneID;
            _battleDayNightIndex = dayNightIndex;
            _battleSceneLightmap = lightmapTexture;
        }
        else
        {
            _commonSceneId = sceneID;
            _commonDayNightIndex = dayNightIndex;
            _commonSceneLightmap = lightmapTexture;
        }
    }
}
