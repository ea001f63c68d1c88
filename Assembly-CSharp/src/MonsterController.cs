using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using com.obrevel.xy.modules.game.dto;
using com.obrevel.xy.modules.buff.dto;
using com.obrevel.xy.modules.player.data;

/// <summary>
/// One fighter of the battle: its soldier data from the video (hp, mp, dead), the side it stands
/// on, its buffs, the hp/mp change and hit messages of the blow being shown, and the action and
/// effect nodes it plays.
/// </summary>
public class MonsterController : PetController
{
    /// <summary>
    /// The player's side stands on the left, the enemy on the right.
    /// </summary>
    public enum MonsterSide
    {
        None,
        Player,
        Enemy,
        Left = Player,
        Right = Enemy
    }

    /// <summary>
    /// Texts shown over a monster for the blow it took.
    /// </summary>
    public enum ShowMessageEffect
    {
        CRITICAL,
        BLOCK,
        PARRAY,
        DODGE,
        SQUELCH
    }

    private const int PHYSICS_ATTACK_SKILL_ID = 1;
    private const int DEFENSE_SKILL_ID = 2;
    private const int MAGIC_ATTACK_SKILL_ID = 3;

    public SoldierDto monsterData;
    public MonsterSide side = MonsterSide.None;
    public bool isStriker;
    /// <summary>
    /// The hp and mp change of the blow being shown; PetHealthControl applies them.
    /// </summary>
    public int modifyHP;
    public int modifyMP;

    private List<ShowMessageEffect> _messageEffects = new List<ShowMessageEffect>();
    private Dictionary<int, RoundBuffState> _buffStates = new Dictionary<int, RoundBuffState>();
    private MonsterController _skillTarget;

    public void Init(SoldierDto data, MonsterSide monsterSide, bool striker)
    {
        monsterData = data;
        side = monsterSide;
        isStriker = striker;
        _buffStates.Clear();
        if (data.buffStates != null)
        {
            foreach (RoundBuffState state in data.buffStates)
            {
                _buffStates[state.buffId] = state;
            }
        }
        InitPet(data.pet != null ? data.pet.style : string.Empty, data.petId, striker);
        StartCoroutine(Appear());
    }

    /// <summary>
    /// PetController starts every pet at zero scale; the fighter shows itself on the next frame.
    /// </summary>
    private IEnumerator Appear()
    {
        yield return null;
        transform.localScale = Vector3.one;
    }

    public string GetSoldierID()
    {
        return monsterData.id;
    }

    public bool IsDead()
    {
        return monsterData.dead;
    }

    public int GetHP()
    {
        return monsterData.hp;
    }

    public int GetMP()
    {
        return monsterData.mp;
    }

    public int GetMaxHP()
    {
        return monsterData.maxHp;
    }

    public int GetMaxMP()
    {
        return monsterData.maxMp;
    }

    public int GetGrade()
    {
        return monsterData.grade;
    }

    public string GetPetName()
    {
        if (!string.IsNullOrEmpty(monsterData.name))
        {
            return monsterData.name;
        }
        return monsterData.pet != null ? monsterData.pet.name : string.Empty;
    }

    /// <summary>
    /// The basic attack (physical for a type 0 pet, magic otherwise), defense, and the skills of
    /// the soldier's skill series that its skill points reach.
    /// </summary>
    public List<Skill> GetSkillList()
    {
        List<Skill> skills = new List<Skill>();
        int attackId = monsterData.pet != null && monsterData.pet.type != 0 ? MAGIC_ATTACK_SKILL_ID : PHYSICS_ATTACK_SKILL_ID;
        AddSkill(skills, attackId);
        AddSkill(skills, DEFENSE_SKILL_ID);
        if (monsterData.skillSeriesIds != null)
        {
            foreach (int seriesId in monsterData.skillSeriesIds)
            {
                SkillSeries series = DataCache.getDtoByCls<SkillSeries>(seriesId);
                if (series == null || series.skillId == null)
                {
                    continue;
                }
                for (int i = 0; i < series.skillId.Count; i++)
                {
                    if (series.skillPoint != null && i < series.skillPoint.Count && series.skillPoint[i] > monsterData.skillPoint)
                    {
                        continue;
                    }
                    AddSkill(skills, series.skillId[i]);
                }
            }
        }
        return skills;
    }

    private void AddSkill(List<Skill> skills, int skillId)
    {
        Skill skill = DataCache.getDtoByCls<Skill>(skillId);
        if (skill != null && !skills.Contains(skill))
        {
            skills.Add(skill);
        }
    }

    #region buff

    /// <summary>
    /// The monster's buffs by buff id.
    /// </summary>
    public Dictionary<int, RoundBuffState> GetBuffState()
    {
        return _buffStates;
    }

    public void RemoveBuff(int buffId)
    {
        _buffStates.Remove(buffId);
    }

    public void RemoveAllBuff()
    {
        _buffStates.Clear();
    }

    #endregion

    #region 受击消息

    public void AddMessageEffect(ShowMessageEffect effect)
    {
        if (!_messageEffects.Contains(effect))
        {
            _messageEffects.Add(effect);
        }
    }

    public bool existMessageEffect(ShowMessageEffect effect)
    {
        return _messageEffects.Contains(effect);
    }

    public List<ShowMessageEffect> GetMessageEffects()
    {
        return _messageEffects;
    }

    public void ClearMessageEffect()
    {
        _messageEffects.Clear();
    }

    #endregion

    /// <summary>
    /// A click on the fighter picks it as the target of the skill being commanded.
    /// </summary>
    private void OnClick()
    {
        GameObject go = GameObject.Find("BattleController");
        if (go != null)
        {
            go.GetComponent<BattleController>().OnMonsterClick(this);
        }
    }

    #region 动作节点

    public MonsterController GetSkillTarget()
    {
        return _skillTarget;
    }

    public void SetSkillTarget(MonsterController target)
    {
        _skillTarget = target;
    }

    public void PlayNormalNode(NormalActionNode node)
    {
        if (_skillTarget != null && _skillTarget != this)
        {
            transform.LookAt(_skillTarget.transform);
        }
        PlayNormalActionNode(node.name, node.delayTime);
    }

    /// <summary>
    /// Runs up to the target (or to the middle of the field); actionEnd("move") follows on
    /// arrival.
    /// </summary>
    public void PlayMoveNode(MoveActionNode node)
    {
        if (node.center || _skillTarget == null)
        {
            BattleController bc = GameObject.Find("BattleController").GetComponent<BattleController>();
            Goto(BattlePositionCalculator.GetCenterPosition(bc), node.time, node.name);
        }
        else
        {
            MoveTo(_skillTarget.transform, node.distance, node.name, node.time, originRotation);
        }
    }

    /// <summary>
    /// Runs back to the monster's place; actionEnd("moveback") follows on arrival.
    /// </summary>
    public void PlayMoveBackNode(MoveBackActionNode node)
    {
        GoBack(node.time, Vector3.zero, node.name);
    }

    public void PlayBodyHide(HideEffectNode node)
    {
        BodyHide(node.delayTime);
    }

    public void PlayShadowMotionNode(GhostEffectNode node)
    {
        PlayShadowMotion(node.time, node.scale, node.color, node.alpha, node.blendMode, node.generateInterval, node.lifeTime);
    }

    public void PlayTrailEffect(TrailEffectNode node)
    {
        AddTrailEffect(Utility.GetColorFromStr(node.color), node.delayTime, node.trailTime, node.mountStart, node.mountEnd, node.matName);
    }

    #endregion
}
