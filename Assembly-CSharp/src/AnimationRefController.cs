/*
 * SetAnimationClip stores clips under names such as "model/action", and AddAnimationClip attaches
 * a stored clip to an Animation under the part after the last '/'.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 已加载的动作片段缓存，按“模型名/动作名”记录，供同一模型的多个实例共用
/// </summary>
public class AnimationRefController
{
    private Dictionary<string, AnimationClip> _clips = new Dictionary<string, AnimationClip>();

    public bool IsAnimationClipExist(string clipName)
    {
        return _clips.ContainsKey(clipName) && _clips[clipName] != null;
    }

    public void SetAnimationClip(AnimationClip clip, string clipName)
    {
        // The indexer overwrites, so storing null makes IsAnimationClipExist false for that name.
        _clips[clipName] = clip;
    }

    /// <summary>
    /// 把缓存的片段以动作名（clipName 最后一段）加到 anim 上
    /// </summary>
    public void AddAnimationClip(Animation anim, string clipName)
    {
        AnimationClip clip;
        if (anim == null || !_clips.TryGetValue(clipName, out clip) || clip == null)
        {
            return;
        }
        // "boy/run" gives "run"; a name without '/' gives LastIndexOf -1, so the whole name is
        // used.
        string actionName = clipName.Substring(clipName.LastIndexOf('/') + 1);
        anim.AddClip(clip, actionName);
    }
}
