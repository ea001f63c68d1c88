using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using MiniJSON;
using com.obrevel.xy.modules.game.dto;
using com.obrevel.xy.modules.player.data;

/// <summary>
/// Plays the video's rounds action by action. A skill action (or a pet catch) is played by a
/// BaseBattleInstPlayer with the skill's configured sequences; any other action's states are
/// applied at once, and the battle's result (GameReport) and draw of premiums (DrawAction) are
/// kept. After the last action of a round the battle controller is told whether the battle is
/// over or waits for the next round.
/// </summary>
public class BattleInstController : MonoBehaviour
{
    public const string SKILL_CONFIG_PATH = "ConfigFiles/SkillConfig";
    public const int DEFAULT_SKILL_CONFIG_ID = -1;

    private static Dictionary<int, Dictionary<string, object>> _skillConfigs;

    private BattleController _battleController;
    private List<GameVideoRound> _rounds = new List<GameVideoRound>();
    private int _roundIndex = -1;
    private int _actionIndex;
    private GameVideoAction _currentInst;
    private string _currentTargetId = string.Empty;
    private bool _playing;

    public void Init(BattleController battleController)
    {
        _battleController = battleController;
    }

    public BattleController GetBattleController()
    {
        return _battleController;
    }

    /// <summary>
    /// The action being played (a pet catch is played as a skill action but stays the current
    /// inst).
    /// </summary>
    public GameVideoAction GetCurrentInst()
    {
        return _currentInst;
    }

    public string GetCurrentTargetId()
    {
        return _currentTargetId;
    }

    /// <summary>
    /// The count of the round being played (0 before the first).
    /// </summary>
    public int GetCurrentRound()
    {
        return _roundIndex < 0 ? 0 : _rounds[_roundIndex].count;
    }

    /// <summary>
    /// Adds rounds to play; if the battle was waiting for them, the next one starts.
    /// </summary>
    public void AddRounds(List<GameVideoRound> rounds)
    {
        if (rounds == null)
        {
            return;
        }
        _rounds.AddRange(rounds);
        if (!_playing)
        {
            NextRound();
        }
    }

    public void Stop()
    {
        _playing = false;
        CancelInvoke();
    }

    private void NextRound()
    {
        if (_roundIndex + 1 >= _rounds.Count)
        {
            _playing = false;
            _battleController.OnWaitRound();
            return;
        }
        _roundIndex++;
        _actionIndex = 0;
        _playing = true;
        _battleController.OnRoundStart(_rounds[_roundIndex]);
        StartCoroutine(PlayNextActionLater());
    }

    private void PlayNextAction()
    {
        if (!_playing)
        {
            return;
        }
        GameVideoRound round = _rounds[_roundIndex];
        if (round.actions == null || _actionIndex >= round.actions.Count)
        {
            _currentInst = null;
            if (round.over)
            {
                _playing = false;
                _battleController.OnBattleOver(round);
            }
            else
            {
                NextRound();
            }
            return;
        }
        GameVideoAction action = round.actions[_actionIndex];
        _actionIndex++;
        PlayAction(action);
    }

    private void PlayAction(GameVideoAction action)
    {
        _currentInst = action;
        GameVideoGeneralAction generalAction = action as GameVideoGeneralAction;
        if (action is GameVideoCatchPetAction)
        {
            GameVideoCatchPetAction catchAction = action as GameVideoCatchPetAction;
            generalAction = new GameVideoGeneralAction();
            generalAction.trigger = catchAction.trigger;
            generalAction.originalTargetIdSet = new List<string>();
            generalAction.originalTargetIdSet.Add(catchAction.petId);
            generalAction.allTargetState = catchAction.allTargetState != null ? catchAction.allTargetState : new List<GameVideoTargetState>();
        }
        if (generalAction != null && generalAction.trigger != null)
        {
            if (generalAction.originalTargetIdSet == null)
            {
                generalAction.originalTargetIdSet = new List<string>();
            }
            if (generalAction.allTargetState == null)
            {
                generalAction.allTargetState = new List<GameVideoTargetState>();
            }
            _currentTargetId = generalAction.originalTargetIdSet.Count > 0 ? generalAction.originalTargetIdSet[0] : generalAction.trigger.id;
            BaseBattleInstPlayer instPlayer = gameObject.AddComponent<BaseBattleInstPlayer>();
            instPlayer.Play(this, generalAction, GetSkillConfig(generalAction.skillId));
            return;
        }
        if (action is GameReport)
        {
            _battleController.SetGameReport(action as GameReport);
        }
        else if (action is DrawAction)
        {
            _battleController.SetDrawAction(action as DrawAction);
        }
        else if (action.allTargetState != null)
        {
            BattleStateHandler.HanderOtherTargetState(new List<string>(), action.allTargetState, _battleController);
        }
        OnInstFinish();
    }

    /// <summary>
    /// Called when the current action has been played; the next one starts on the next frame.
    /// </summary>
    public void OnInstFinish()
    {
        _battleController.CheckDeadMonsters();
        if (_playing)
        {
            StartCoroutine(PlayNextActionLater());
        }
    }

    private IEnumerator PlayNextActionLater()
    {
        yield return null;
        PlayNextAction();
    }

    #region 技能配置

    /// <summary>
    /// The sequences of a skill: its own configuration, else that of the skill whose effects it
    /// shows (effectType), else the default one (id -1). Configurations are read once from
    /// ConfigFiles/SkillConfig, a JSON list of {id, attackNodes, injureNodes}; a node is
    /// {node: "normal"|"move"|"moveBack", its fields, effects: [{type, playTime, its fields}]}.
    /// </summary>
    public static SkillConfigInfo GetSkillConfig(int skillId)
    {
        LoadSkillConfigs();
        Dictionary<string, object> json;
        if (!_skillConfigs.TryGetValue(skillId, out json))
        {
            Skill skill = DataCache.getDtoByCls<Skill>(skillId);
            if (skill == null || skill.effectType == 0 || !_skillConfigs.TryGetValue(skill.effectType, out json))
            {
                _skillConfigs.TryGetValue(DEFAULT_SKILL_CONFIG_ID, out json);
            }
        }
        SkillConfigInfo info = new SkillConfigInfo();
        if (json == null)
        {
            return info;
        }
        info.id = (int)Convert.ToInt64(json["id"]);
        info.attackNodes = ReadActionNodes(json, "attackNodes");
        info.injureNodes = ReadActionNodes(json, "injureNodes");
        return info;
    }

    private static void LoadSkillConfigs()
    {
        if (_skillConfigs != null)
        {
            return;
        }
        _skillConfigs = new Dictionary<int, Dictionary<string, object>>();
        TextAsset asset = Resources.Load(SKILL_CONFIG_PATH) as TextAsset;
        List<object> list = asset == null ? null : Json.Deserialize(asset.text) as List<object>;
        if (list == null)
        {
            return;
        }
        foreach (object item in list)
        {
            Dictionary<string, object> config = item as Dictionary<string, object>;
            if (config != null && config.ContainsKey("id"))
            {
                _skillConfigs[(int)Convert.ToInt64(config["id"])] = config;
            }
        }
    }

    private static List<BaseActionNode> ReadActionNodes(Dictionary<string, object> json, string key)
    {
        List<BaseActionNode> nodes = new List<BaseActionNode>();
        object value;
        if (!json.TryGetValue(key, out value) || !(value is List<object>))
        {
            return nodes;
        }
        foreach (object item in (List<object>)value)
        {
            Dictionary<string, object> nodeJson = item as Dictionary<string, object>;
            if (nodeJson == null)
            {
                continue;
            }
            BaseActionNode node;
            switch (GetString(nodeJson, "node"))
            {
                case "move":
                    node = new MoveActionNode();
                    break;
                case "moveBack":
                    node = new MoveBackActionNode();
                    break;
                default:
                    node = new NormalActionNode();
                    break;
            }
            SetFields(node, nodeJson);
            object effects;
            if (nodeJson.TryGetValue("effects", out effects) && effects is List<object>)
            {
                foreach (object effectItem in (List<object>)effects)
                {
                    Dictionary<string, object> effectJson = effectItem as Dictionary<string, object>;
                    BaseEffectNode effect = effectJson == null ? null : CreateEffectNode(GetString(effectJson, "type"));
                    if (effect != null)
                    {
                        SetFields(effect, effectJson);
                        node.effects.Add(effect);
                    }
                }
            }
            nodes.Add(node);
        }
        return nodes;
    }

    private static BaseEffectNode CreateEffectNode(string type)
    {
        switch (type)
        {
            case "normal": return new NormalEffectNode();
            case "camera": return new CameraEffectNode();
            case "screenShake": return new ScreenShakeEffectNode();
            case "showInjure": return new ShowInjureEffectNode();
            case "takeDamage": return new TakeDamageEffectNode();
            case "trail": return new TrailEffectNode();
            case "ghost": return new GhostEffectNode();
            case "hide": return new HideEffectNode();
        }
        return null;
    }

    /// <summary>
    /// Copies the JSON values onto the node's public fields of the same name.
    /// </summary>
    private static void SetFields(object node, Dictionary<string, object> json)
    {
        foreach (KeyValuePair<string, object> pair in json)
        {
            FieldInfo field = node.GetType().GetField(pair.Key, BindingFlags.Public | BindingFlags.Instance);
            if (field == null || pair.Value == null || pair.Value is List<object> || pair.Value is Dictionary<string, object>)
            {
                continue;
            }
            field.SetValue(node, Convert.ChangeType(pair.Value, field.FieldType));
        }
    }

    private static string GetString(Dictionary<string, object> json, string key)
    {
        object value;
        return json.TryGetValue(key, out value) && value != null ? value.ToString() : string.Empty;
    }

    #endregion
}
