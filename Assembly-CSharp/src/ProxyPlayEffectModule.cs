/*
 * Plays effect animations through one shared prefab opened at depth -30. Each play call forwards
 * its arguments to PlayEffectController. The static module field holds the latest instance so that
 * Hide can reach its controller; Close clears it after closing the prefab.
 */
using UnityEngine;

/// <summary>
/// 播放特效动画
/// </summary>
public class ProxyPlayEffectModule : MonoBehaviour {

    private const string NAME = "Prefabs/Module/PlayEffect/PlayEffectPrefab";

    /// <summary>
    /// 当前特效实例;
    /// </summary>
    private static GameObject module;

    /// <summary>
    /// 播放纯蒙版动画,动画结束会销毁通过Delegate的方式返回
    /// </summary>
    public static void PlayEff(string effName, EffectTime.OnEffectDestroyDelegate OnEffectDestroy, bool hasBg = true) {
        // Every play call reassigns module to the instance OpenModule returns.
        module = ModuleManager.Instance.OpenModule(NAME, -30);
        module.GetComponentInChildren<PlayEffectController>().PlayEff(effName, OnEffectDestroy, hasBg);
    }

    public static void PlayEff(string effName, EffectTime.OnEffectDestroyDelegate OnEffectDestroy, UnityEngine.GameObject parent, bool hasBg = true, float effTime = 1f, float scaleXY = 1f)
    {
        module = ModuleManager.Instance.OpenModule(NAME, -30);
        // This overload also takes a parent object and a scale, with a default duration of 1
        // second.
        module.GetComponentInChildren<PlayEffectController>().PlayEff(effName, OnEffectDestroy, effTime, parent, hasBg, scaleXY);
    }


    public static void PlayEff(string effName, EffectTime.OnEffectDestroyDelegate OnEffectDestroy, float effTime, bool hasBg = true) {
        module = ModuleManager.Instance.OpenModule(NAME, -30);
        // Overload with an explicit effect duration but no parent.
        module.GetComponentInChildren<PlayEffectController>().PlayEff(effName, OnEffectDestroy, effTime, hasBg);
    }
    
    /// <summary>
    /// 播放动画并且播放移动
    /// </summary>
    public static void PlayAndMoveEff(string effName, EffectTime.OnEffectDestroyDelegate OnEffectDestroy, Vector3 begin, Vector3 end) {
        module = ModuleManager.Instance.OpenModule(NAME, -30);
        module.GetComponentInChildren<PlayEffectController>().PlayAndMoveEff(effName, OnEffectDestroy, begin, end);
    }


    /// <summary>
    /// 随机路径播放
    /// </summary>
    public static void PlayRandomPathEff(string effName, EffectTime.OnEffectDestroyDelegate OnEffectDestroy, Vector3 begin, Vector3 end, float effTime = 2f, float delayTime = 1f, int pCount = 1, float pointDeviation = 0.5f) {
        module = ModuleManager.Instance.OpenModule(NAME, -30);
        // Defaults are passed on unchanged: 2 seconds of effect, 1 second of delay, one path point
        // and 0.5 deviation.
        module.GetComponentInChildren<PlayEffectController>().PlayRandomPathEff(effName, OnEffectDestroy, begin, end, effTime, delayTime, pCount, pointDeviation);
    }



    public static void Hide(){
        // Does nothing before any play call or after Close.
        if(module != null){
            module.GetComponentInChildren<PlayEffectController>().Hide();
        }
    }

    public static void Close() {
        ModuleManager.Instance.CloseModule(NAME);
        // With the field cleared, later Hide calls have no effect.
        module = null;
    }
}
