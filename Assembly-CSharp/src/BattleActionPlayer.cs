/*
 * Plays one battle instruction for a single monster as a timed sequence of action nodes from the
 * skill config: the attack nodes on the attacker side, the injure nodes on the injured side. Init
 * picks the node list and the monster. Play starts one node at a time. A node counts as finished
 * only when the monster's action-end callback has fired and the longest effect delay has elapsed;
 * CheckPlayerFinish then calls Play again. Queued effects of the current node fire from Update
 * once their playTime passes. When the list runs out, a moved living monster returns to its origin
 * before CompleteActions marks completion and calls CheckFinish on the owning player.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using com.obrevel.xy.modules.game.dto;
using com.obrevel.xy.modules.config.data;
/// <summary>
/// A MonoBehaviour so that Invoke can delay Play and CompleteActions, and so that Unity calls
/// Update every frame.
/// </summary>
public class BattleActionPlayer : MonoBehaviour
{
    private BaseBattleInstPlayer _gamePlayer;
    private BattleInstController _instController;
	private GameVideoGeneralAction  _gameAction;
	/// <summary>
	/// Set by OnActionEnd when the monster reports that the current node's action has ended;
	/// PlayActionNode clears it for every node.
	/// </summary>
	private bool _finishAction;
    /// <summary>
    /// Set by Update once the time since the node started reaches _maxWaitTime, or set at once when
    /// no effect has a positive playTime.
    /// </summary>
    private bool _finishTime;
    private SkillConfigInfo _skillConfigInfo;
    /// <summary>
    /// Holds either the attack or the injure node list; _actionIndex is the index of the next node
    /// Play will start, beginning at zero.
    /// </summary>
    private List<BaseActionNode> _actionList;
    private int _actionIndex;
    /// <summary>
    /// The node now playing; IsLastActionNode looks up its position in _actionList.
    /// </summary>
    private BaseActionNode _actionNode;
    private bool _isAttack;
    /// <summary>
    /// Set by CompleteActions; CheckPlayerFinish stops starting further nodes once this is true.
    /// </summary>
    private bool _completed;
    /// <summary>
    /// Stays true until the first show-injure effect has been handled, so the handling of other
    /// targets' states in ShowInjureEffect runs only once.
    /// </summary>
    private bool _firstInjure;
    /// <summary>
    /// Together with _needCameraEffect, this decides in PlayCameraEffect whether camera effects
    /// play at all.
    /// </summary>
    private bool _playerSideAction;
    private bool _needCameraEffect;

    /// <summary>
    /// The monster this instruction drives: the attacker when _isAttack is true, otherwise the
    /// current target.
    /// </summary>
    private MonsterController _monster;
    private List<BaseEffectNode> _waitingEffects;		// 表演控制器暂时没有播放的effect列表
    /// <summary>
    /// _startTime is the Time.time at which the current node began; _maxWaitTime is the largest
    /// playTime among that node's effects.
    /// </summary>
    private float _startTime;
    private float _maxWaitTime;

    /// <summary>
    /// 获得受击者的id列表
    /// </summary>
    private List<string> _injurerIds;
	
    /// <summary>
    /// Must run before Play. On the injured side it checks the hit counts and assigns batter
    /// indices before the monster is looked up. If no monster exists for the soldier id, it logs an
    /// error and completes at once; the early return skips the reset below, so _completed stays
    /// true.
    /// </summary>
    public void Init(BaseBattleInstPlayer instPlayer, BattleInstController instController, 
        GameVideoGeneralAction gameAction, bool isAttack, SkillConfigInfo skillConfigInfo, 
        bool playerSideAction = true, bool needCameraEffect = false)
    {
        _gamePlayer = instPlayer;
        _instController = instController;
        _gameAction = gameAction;
        _isAttack = isAttack;
        _skillConfigInfo = skillConfigInfo;
        // The attacker plays the skill's attack nodes and the injured side plays its injure nodes.
        if (_isAttack)
        {
            _actionList = _skillConfigInfo.getAttackNodes();
        }
        else
        {
            _actionList = _skillConfigInfo.getInjureNodes();
        }
        _playerSideAction = playerSideAction;
        _needCameraEffect = needCameraEffect;
        // The soldier id chosen here decides which monster every later step drives.
        string soldierId = string.Empty;
        if (_isAttack)
        {
            soldierId = getAttackerId();
        }
        else
        {
            // 检查节点攻击次数和受击指令次数是否相同
            CheckBatterCountAndInjureCount();
            // 初始化受击节点batterIndex 计算攻击顺序
            InitBatterIndex();
            soldierId = getTargetId();
        }
        _monster = _instController.GetBattleController().GetMonsterFromSoldierID(soldierId);
        if (_monster == null)
        {
            Debug.LogError("@战斗指令对应的怪物已经不存在 怪物id=" + soldierId);
            CompleteActions();
            return;
        }
        // Before any action plays, the monster's target line stops drawing and its circle
        // reference is removed.
        if (_monster.targetLine != null)
        {
            _monster.targetLine.StopDrawing();
        }
        _monster.RemoveCircleReference();
        // These are reset on every successful Init.
        _firstInjure = true;
        _completed = false;
    }    
    
    /// <summary>
    /// 检查节点攻击次数和受击指令次数是否相同以确定播放流程
    /// </summary>
    private void CheckBatterCountAndInjureCount()
    {
        // A mismatch is only logged and playback goes on. Zero batter states means a single-hit
        // instruction, so the check is skipped. Example: 3 batter states against 2 show-injure
        // effects logs "3:2".
        int batterCount = GetBatterActionCount();
        int injureCount = GetInjureNodeCount();
        if (batterCount != 0 && batterCount != injureCount)
        {
            MonsterController attackMonster = _instController.GetBattleController().GetMonsterFromSoldierID(getAttackerId());
            Debug.LogError("pet=" + attackMonster.monsterData.petId + "_" + attackMonster.monsterData.pet.population 
                           +" skillConfigId=" + _skillConfigInfo.id + "@ 攻击次数和受击节点对应不上 " + batterCount + ":" + injureCount);
        }
    }

    public MonsterController GetMonster()
    {
        return _monster;
    }

    /// <summary>
    /// Advances the index before playing, so each call from CheckPlayerFinish moves to the next
    /// node. After the last node it either returns the monster home or completes.
    /// </summary>
    public void Play()
    {
        if (_actionIndex < _actionList.Count)
        {
			BaseActionNode node = _actionList[_actionIndex];
			_actionIndex++;
			PlayActionNode(node);
		}
		else 
		{
            // A living monster that is away from its origin walks back, and completion waits half
            // a second; a dead or unmoved monster completes at once.
            if (!_monster.IsDead() && _monster.originPosition != _monster.transform.position)
			{
				_monster.ReturnToOrigin();
				Invoke("CompleteActions", 0.5f);
			}
			else
			{
				CompleteActions();
			}
		}
	}

	/// <summary>
	/// Settles the monster into its state animation, or into its die animation when it is dead, and
	/// then calls CheckFinish on the owning player. Both Init and Play can reach this method.
	/// </summary>
	private void CompleteActions()
	{
		_completed = true;
		if (_monster != null)
		{
			if (!_monster.IsDead())
			{
				_monster.PlayStateAnimation();
			}
			else
			{
				_monster.PlayDieAnimation();
			}
		}
		_gamePlayer.CheckFinish();
	}

    /// <summary>
    /// Clears both finish flags, hooks OnActionEnd into the monster, queues the node's effects and
    /// finds their longest delay. It then starts the monster action that matches the node type.
    /// </summary>
    private void PlayActionNode(BaseActionNode node)
    {
        _actionNode = node;
        _finishAction = false;
        _finishTime = false;
        _monster.actionEnd = OnActionEnd;

		// 复制一份effect放入等待列表,后面再一个一个取出来播放
		_waitingEffects = new List<BaseEffectNode>(_actionNode.effects.ToArray());
        // Example: effects at 0.2, 0.8 and 0.5 seconds give _maxWaitTime 0.8. With no effects, or
        // with every effect at 0, the time condition counts as met at once.
        _maxWaitTime = 0;
        foreach (BaseEffectNode eff in _waitingEffects)
        {
            if (eff.playTime > _maxWaitTime)
            {
                _maxWaitTime = eff.playTime;
            }
        }
        if (_maxWaitTime == 0)
        {
            _finishTime = true;
        }
		// 播放具体动作
        if (_actionNode is MoveActionNode)
        {
            // Move nodes, normal nodes (in attack or injure form depending on the side) and
            // move-back nodes are dispatched here. Any other node type starts no monster action,
            // but its effects still run on the timer.
            DoMoveAction((MoveActionNode)node);
        }
		else if (_actionNode is NormalActionNode)
		{
            if (_isAttack)
            {
                DoNormalAttackAction((NormalActionNode)node);
            }
            else
            {
                DoNormalInjureAction((NormalActionNode)node);
            }
		}
		else if (_actionNode is MoveBackActionNode)
		{
			_monster.PlayMoveBackNode((MoveBackActionNode)node);
		}
		
		// 更新计时器
		_startTime = Time.time;
        // Calling Update right after setting _startTime fires effects with playTime 0 in the same
        // frame, instead of waiting for the next frame.
        Update();
	}

    /// <summary>
    /// A move that is not centered first sets the current target as skill target; a centered move
    /// keeps the existing target.
    /// </summary>
    private void DoMoveAction(MoveActionNode node)
    {
        if(!node.center)
        {
            MonsterController target = _instController.GetBattleController().GetMonsterFromSoldierID(getTargetId());
            _monster.SetSkillTarget(target);
        }
        _monster.PlayMoveNode(node);
    }

    /// <summary>
    /// Setting the skill target lets later effects on this node find the target through
    /// GetSkillTarget.
    /// </summary>
    private void DoNormalAttackAction(NormalActionNode node)
    {
        MonsterController target = _instController.GetBattleController().GetMonsterFromSoldierID(getTargetId());
        _monster.SetSkillTarget(target);
        _monster.PlayNormalNode(node);
    }

    /// <summary>
    /// Each injurer from GetInjurerIds plays the reaction for this node. A protected target has
    /// already been replaced by its protector in that list.
    /// </summary>
    private void DoNormalInjureAction(NormalActionNode node)
    {
        List<string> injurerIds = GetInjurerIds();
        foreach (string injurerId in injurerIds)
        {
            MonsterController injurerMonster = _instController.GetBattleController().GetMonsterFromSoldierID(injurerId);
            PlayInjureAction(injurerMonster, node);
        }
    }

    /// <summary>
    /// Picks the reaction from the server's state for this monster. A catch-pet instruction always
    /// plays "hit". Otherwise a dead target plays "die" on the last node only. Block, dodge and
    /// parry-success states play "dodge". Anything else plays the node's own animation name.
    /// </summary>
    private void PlayInjureAction(MonsterController mc, NormalActionNode node)
    {
        if (_instController.GetCurrentInst() is GameVideoCatchPetAction)
        {
            mc.PlayNormalActionNode("hit", node.delayTime);
        }
        else
        {
            GameVideoTargetState targetStateTmp;
            List<GameVideoTargetState> targetStateList;
            // For multi-hit instructions the states come from the BatterActionState at this node's
            // batterIndex, falling back to the first one when the index is out of range.
            // IsBatterAction guarantees at least one exists. Example: batterIndex 4 with three
            // batter states uses the first.
            if (IsBatterAction())
            {
                List<BatterActionState> batterActionStates = new List<BatterActionState>();
                foreach (GameVideoTargetState tmpState in _gameAction.allTargetState)
                {
                    if (tmpState is BatterActionState)
                    {
                        batterActionStates.Add(tmpState as BatterActionState);
                    }
                }
                BatterActionState batterActionState = null;
                if (node.batterIndex < batterActionStates.Count)
                {
                    batterActionState = batterActionStates[node.batterIndex];
                }
                if (batterActionState == null)
                {
                    batterActionState = batterActionStates[0];
                }
                targetStateList = batterActionState.allTargetState;
            }
            else
            {
                targetStateList = _gameAction.allTargetState;
            }
            targetStateTmp = GetTargetState(targetStateList, mc.monsterData.id);
            if (targetStateTmp is ActionState)
            {
                ActionState state = targetStateTmp as ActionState;
                // Death is shown only on the last node, so earlier hits still play their normal
                // reaction.
                if (targetStateTmp.dead && IsLastActionNode())
                {
                    mc.PlayNormalActionNode("die", node.delayTime);
                }
                else if (state.block)
                {
                    mc.PlayNormalActionNode("dodge", node.delayTime);
                }
                else
                {
                    mc.PlayNormalActionNode(node.name, node.delayTime);
                }
            }
            else if (targetStateTmp is DodgeState)
            {
                mc.PlayNormalActionNode("dodge", node.delayTime);
            }
            else if (targetStateTmp is ParrySuccessState)
            {
                mc.PlayNormalActionNode("dodge", node.delayTime);
            }
            else if (targetStateTmp != null && targetStateTmp.dead)
            {
                if (IsLastActionNode())
                {
                    mc.PlayNormalActionNode("die", node.delayTime);
                }
                else
                {
                    mc.PlayNormalActionNode(node.name, node.delayTime);
                }
            }
            else
            {
                mc.PlayNormalActionNode(node.name, node.delayTime);
            }
        }
    }

    /// <summary>
    /// Returns the first state for the id that is neither an MP-cost nor an MP-restore state, or
    /// null when there is none.
    /// </summary>
    private GameVideoTargetState GetTargetState(List<GameVideoTargetState> arr, string id)
    {
        foreach (GameVideoTargetState item in arr)
        {
            if (item.id == id)
            {
                if (item is SkillFireMpState)
                {
                    continue;
                }
                if (item is MpRevertState)
                {
                    continue;
                }
                return item;
            }
        }
        return null;
    }
    
    private string getTargetId()
    {
        return _instController.GetCurrentTargetId();
    }
	
	/// <summary>
	/// Example: with 3 nodes this is true only while the node at index 2 is the current node.
	/// </summary>
	public bool IsLastActionNode()
	{
		return _actionList.IndexOf(_actionNode) == _actionList.Count - 1;
	}
    
    /// <summary>
    /// Callback the monster invokes when its action ends. If the effect time is still running, or
    /// this is the last node, the monster settles into its state or die animation. Between nodes,
    /// with the time already done, it idles instead. Either way it then tries to advance.
    /// </summary>
    private void OnActionEnd(string type)
    {
        _finishAction = true;
        if (!_finishTime)
        {
            if (!_monster.IsDead())
            {
                _monster.PlayStateAnimation();
            }
            else
            {
                _monster.PlayDieAnimation();
            }
        }
        else if (IsLastActionNode())
        {
            if (!_monster.IsDead())
            {
                _monster.PlayStateAnimation();
            }
            else
            {
                _monster.PlayDieAnimation();
            }
        }
        else
        {
            _monster.PlayIdleAnimation();
        }
        CheckPlayerFinish();
    }
    
    /// <summary>
    /// Advances only when both the action and the effect time are done and the player has not
    /// completed. The callback is cleared before Play, and PlayActionNode sets it again for the
    /// next node.
    /// </summary>
    private void CheckPlayerFinish()
    {
        if (_finishAction && _finishTime && !_completed)
        {
            _monster.actionEnd = null;
			Play();
		}
    }
    
    public bool IsComplete()
    {
        return _completed;
    }	

    /// <summary>
    /// Setting the queue to null also skips the time check in Update, so if the node's time has not
    /// yet elapsed, Update no longer sets _finishTime.
    /// </summary>
    public void CleanWaitingEffects()
    {
        _waitingEffects = null;
    }

    /// <summary>
    /// Runs every frame, plus once from PlayActionNode. Elapsed time is measured from the node's
    /// start.
    /// </summary>
    private void Update()
    {
        // 播放所有的特效
        if (_waitingEffects != null)
        {
            float time = Time.time - _startTime;
            List<BaseEffectNode> removeList = null;
            // Fired effects are collected and removed after this loop, so the list is never
            // changed while it is being enumerated.
            foreach (BaseEffectNode node in _waitingEffects)
            {
                if (time >= node.playTime)
                {
                    PlayEffect(node);
                    if (removeList == null)
                    {
                        removeList = new List<BaseEffectNode>();
                    }
                    removeList.Add(node);
                }
            }
            if (removeList != null)
            {
                // 清除已经播放的节点
                foreach (BaseEffectNode node1 in removeList)
                {
                    _waitingEffects.Remove(node1);
                }
                // The time check below still runs in the frame the queue empties. The effect with
                // the largest playTime fires exactly when time reaches _maxWaitTime, so emptying
                // the queue and finishing the time happen together.
                if (_waitingEffects.Count == 0)
                {
                    _waitingEffects = null;
                }
            }
            if (time >= _maxWaitTime && !_finishTime)
            {
                _finishTime = true;
                CheckPlayerFinish();
            }
        }
    }

    /// <summary>
    /// Dispatches on the type string and casts the node to the matching subclass. Normal and ghost
    /// effects are skipped when SystemSetting.ShowEffect is off, and unknown types do nothing.
    /// </summary>
    public void PlayEffect(BaseEffectNode node)
    {
        if (node.type == "screenShake")
        {
            PlayCameraShake((ScreenShakeEffectNode)node);
        }
        else if (node.type == "takeDamage")
        {
            PlayTakeDamage((TakeDamageEffectNode)node);
        }
        else if (node.type == "normal" && SystemSetting.ShowEffect)
        {
            PlayNormalEffect((NormalEffectNode)node);
        }
        else if (node.type == "hide")
        {
            _monster.PlayBodyHide((HideEffectNode)node);
        }
        else if (node.type == "ghost" && SystemSetting.ShowEffect)
        {
            _monster.PlayShadowMotionNode((GhostEffectNode)node);
        }
        else if(node.type == "showInjure")
        {
            ShowInjureEffect((ShowInjureEffectNode)node);
        }
        else if (node.type == "trail")
        {
            _monster.PlayTrailEffect((TrailEffectNode)node);
        }
        else if (node.type == "camera")
        {
            PlayCameraEffect((CameraEffectNode)node);
        }
    }

    /// <summary>
    /// Outside config mode, with skillId not 1 and config id not -1, the second underscore part of
    /// the effect name becomes the skill id, or the skill's effectType when that differs. Example:
    /// "fx_100_hit" with skillId 205 and effectType 300 becomes "fx_300_hit".
    /// </summary>
    private void PlayNormalEffect(NormalEffectNode node)
    {
        string name = node.name;
        int target = node.target;
        string mount = node.mount;

        // 如果不是配置界面播放效果，修改效果名
        if (!AppManager.SkillConfigMode && _gameAction.skillId != 1 && _skillConfigInfo.id != -1)
        {
            int effectId = _gameAction.skillId;
            var skill = DataCache.getDtoByCls<com.obrevel.xy.modules.player.data.Skill>(effectId);
            if (skill != null && skill.effectType != 0 && skill.effectType != skill.id)
            {
                effectId = skill.effectType;
            }

            if (!string.IsNullOrEmpty(name))
            {
                // A name with no underscore keeps its original value.
                string[] arr = name.Split('_');
                if (arr.Length > 1)
                {
                    arr[1] = effectId.ToString();
                    name = string.Join("_", arr);
                }
            }
        }

        // On the attacker side, a flying effect with flyTarget 0 is spawned once per injurer and
        // flies from the attacker toward that injurer. Otherwise a single effect plays on the
        // attacker, aimed at its skill target.
        if (_isAttack)
        {
            if (node.fly && node.flyTarget == 0)
            {
                List<string> injurerList = GetInjurerIds();
                foreach (string injurerId in injurerList)
                {
                    MonsterController injurerMC = _instController.GetBattleController().GetMonsterFromSoldierID(injurerId);
                    PlaySpecialEffect(node, name, target, mount, _monster, injurerMC);
                }
            }
            else
            {
                // 如果不是配置界面播放效果，修改效果位置
                if (!AppManager.SkillConfigMode)
                {
                    int effectId = _gameAction.skillId;
                    com.obrevel.xy.modules.player.data.Skill skill = DataCache.getDtoByCls<com.obrevel.xy.modules.player.data.Skill>(effectId);
                    if (skill != null && skill.effectType != 0 && skill.effectType != skill.id)
                    {
                        effectId = skill.effectType;
                        skill = DataCache.getDtoByCls<com.obrevel.xy.modules.player.data.Skill>(effectId);
                    }

                    if (skill != null)
                    {

                        // Outside config mode, a skill (or its effectType skill) with
                        // effectPosition 2 anchors the effect on the monster at ground level
                        // through Mount_Shadow.
                        if (skill.effectPosition == 2)
                        {
                            target = 0;
                            mount = "Mount_Shadow";
                        }
                    }
                }
                PlaySpecialEffect(node, name, target, mount, _monster, _monster.GetSkillTarget());
            }
        }
        else
        {
            // 如果不是配置界面播放效果，修改效果位置
            if (!AppManager.SkillConfigMode)
            {
                // On the injured side, hitEffectPosition 2 forces the ground mount and
                // hitEffectScope 2 switches to target type 2, the monster's own side zone. Scope
                // wins because it sets the target last.
                int effectId = _gameAction.skillId;
                com.obrevel.xy.modules.player.data.Skill skill = DataCache.getDtoByCls<com.obrevel.xy.modules.player.data.Skill>(effectId);
                if (skill != null && skill.effectType != 0 && skill.effectType != skill.id)
                {
                    effectId = skill.effectType;
                    skill = DataCache.getDtoByCls<com.obrevel.xy.modules.player.data.Skill>(effectId);
                }

                if(skill != null)
                {
                    if (skill.hitEffectPosition == 2)
                    {
                        target = 0;
                        mount = "Mount_Shadow";
                    }
                    if (skill.hitEffectScope == 2)
                    {
                        target = 2;
                    }
                }
            }

            // Target type 0 spawns one effect per injurer; that injurer is both the anchor and the
            // source of the flight target.
            if (target == 0)
            {
                List<string> injurerList = GetInjurerIds();
                foreach (string injurerId in injurerList)
                {
                    MonsterController injurerMC = _instController.GetBattleController().GetMonsterFromSoldierID(injurerId);
                    PlaySpecialEffect(node, name, target, mount, injurerMC, injurerMC.GetSkillTarget());
                }
            }
            else
            {
                PlaySpecialEffect(node, name, target, mount, _monster, _monster.GetSkillTarget());
            }
        }
    }

    /// <summary>
    /// Loads the effect prefab from the pool by its lower-cased name. All placement happens in the
    /// load callback, which returns early when the result is not a GameObject. The position comes
    /// from the target type plus the node offset. Lifetime, loop count, scale, rotation, parenting
    /// and optional flight are then applied.
    /// </summary>
    public void PlaySpecialEffect(NormalEffectNode node, string skillName, int targetType, string mount, 
        MonsterController monster, MonsterController target)
    {
        skillName = skillName.ToLower();
        ResourcePoolManager.Instance.Spawn("ArtResources/Prefabs/Effect/Skill/" + skillName, 
            delegate(UnityEngine.Object inst)
            {
                GameObject effect = inst as GameObject;
                if (effect == null)
                {
                    return;
                }
                AppUtils.PlayEffectSound(skillName);

                // Target type 1, and any type not handled below, leaves the position at the origin
                // before the offset is added.
                Vector3 position = new Vector3();
                switch (targetType)
                {
                    case 0:  // 怪物
                        Transform mountTrans = null;
                        if (!String.IsNullOrEmpty(mount))
                        {
                            mountTrans = Utility.GetChildTransform(monster.gameObject.transform, mount);
                        }
                        if (mountTrans == null)
                        {
                            mountTrans = monster.gameObject.transform;
                        }
                        // Mount_Shadow keeps the mount's x and z but puts y at 0.
                        if (mount == "Mount_Shadow")
                        {
                            position = new Vector3(mountTrans.position.x, 0, mountTrans.position.z);
                        }
                        else
                        {
                            position = mountTrans.position;
                        }
                        break;
                    case 1:  // 目标选择区域
                        position = Vector3.zero;
                        break;
                    case 2:  // 友方区域
                        position = BattlePositionCalculator.GetZonePosition(monster.side,
                            _instController.GetBattleController());
                        break;
                    case 3:	// 敌方区域
                        MonsterController.MonsterSide targetSide = monster.side == MonsterController.MonsterSide.Left ? MonsterController.MonsterSide.Right : MonsterController.MonsterSide.Left;
                        position = BattlePositionCalculator.GetZonePosition(targetSide, 
                            _instController.GetBattleController());
                        break;
                }

                Vector3 posOffset = new Vector3(node.offX, node.offY, node.offZ);
                position += posOffset;
                Transform effectTrans = effect.transform;
                effectTrans.position = position;
                effectTrans.rotation = Quaternion.identity;
                // An effect without an EffectTime gets one set to 5 seconds. A positive delayTime
                // on the node overrides that value in either case.
                EffectTime et = effect.GetComponent<EffectTime>();
                if (et == null)
                {
                    et = effect.AddComponent<EffectTime>();
                    et.time = 5;
                }
                if (node.delayTime > 0)
                {
                    et.time = node.delayTime;
                }
                if (node.loop)
                {
                    et.loopCount = node.loopCount;
                }
                // Example: a scale of 200 gives a multiplier of 2.
                float scaleMultiple = node.scale / 100;
                // Only injured-side effects that neither follow nor fly are enlarged. On a
                // monster, population 2 multiplies by 3 and population 3 by 7. In a zone, the
                // largest striker shape on this player's monster side decides: shape 2 multiplies
                // by 2 and shape 3 by 3. The rule is chosen by node.target, not by the adjusted
                // targetType. Example: scale 200 on a population 3 monster gives 14.
                if (!node.follow && !node.fly && !_isAttack)
                {
                    if (node.target == 0)	      // 目标：怪物身上
                    {
                        if (monster.monsterData.pet.population == 2)
                        {
                            scaleMultiple *= 3;
                        }
                        else if (monster.monsterData.pet.population == 3)
                        {
                            scaleMultiple *= 7;
                        }
                    }
                    else							// 目标：怪物区域
                    {
                        int modelShape = BattlePositionCalculator.GetMaxStrikerMonsterShape(
                            _instController.GetBattleController(), _monster.side);
                        if (modelShape == 2)
                        {
                            scaleMultiple *= 2;
                        }
                        else if (modelShape == 3)
                        {
                            scaleMultiple *= 3;
                        }
                    }
                }

                ParticleScaler scaler = AppUtils.GetComponent<ParticleScaler>(effect);
                scaler.SetscaleMultiple(scaleMultiple);
                effectTrans.eulerAngles = new Vector3(node.rotX, node.rotY, node.rotZ);
                if (node.follow)
                {
                    // A following effect becomes a child of the monster and moves with it.
                    effectTrans.parent = monster.gameObject.transform;
                }
                // A flying effect tweens linearly to the fly point while facing it, and a flyTime
                // of 0 becomes one second. A monster fly point uses the target's flyMount, but
                // whether y drops to 0 depends on the outer mount.
                if (node.fly)
                {
                    Vector3 beginPos = Vector3.zero;
                    switch (node.flyTarget)
                    {
                        case 0:  // 怪物
                            Transform mountTrans = null;
                            if (!String.IsNullOrEmpty(node.flyMount))
                            {
                                mountTrans = Utility.GetChildTransform(target.gameObject.transform, node.flyMount);
                            }
                            if (mountTrans == null)
                            {
                                mountTrans = target.gameObject.transform;
                            }
                            if (mount == "Mount_Shadow")
                            {
                                beginPos = new Vector3(mountTrans.position.x, 0, mountTrans.position.z);
                            }
                            else
                            {
                                beginPos = mountTrans.position;
                            }
                            break;
                        case 1:  // 目标选择区域
                            beginPos = Vector3.zero;
                            break;
                        case 2:  // 友方区域
                            beginPos = BattlePositionCalculator.GetZonePosition(monster.side,
                                _instController.GetBattleController());
                            break;
                        case 3:  // 敌方区域
                            MonsterController.MonsterSide targetSide = monster.side == MonsterController.MonsterSide.Left ? MonsterController.MonsterSide.Right : MonsterController.MonsterSide.Left;
                            beginPos = BattlePositionCalculator.GetZonePosition(targetSide,
                                _instController.GetBattleController());
                            break;
                    }
                    Vector3 beginPosOffset = new Vector3(node.flyOffX, node.flyOffY, node.flyOffZ);
                    beginPos += beginPosOffset;
                    float tweenTime = node.flyTime;
                    if (tweenTime == 0)
                    {
                        tweenTime = 1;
                    }
                    iTween.MoveTo(effect, iTween.Hash(
                        "x", beginPos.x,
                        "y", beginPos.y,
                        "z", beginPos.z,
                        "time", tweenTime,
                        "looktarget", beginPos,
                        "looktime", 1,
                        "looptype", "none",
                        "easetype", "linear"));
                }
            }, ResourcePoolManager.PoolType.DESTROY_NO_REFERENCE);
    }

    /// <summary>
    /// Only used on the injured side. Collects the unique injurer ids plus the attacker, applies
    /// the other targets' states once, then applies this hit's state to each id. batterTotalCount
    /// is the number of show-injure effects across all nodes that share this batterIndex; example:
    /// two such effects for index 1 gives 2.
    /// </summary>
    private void ShowInjureEffect(ShowInjureEffectNode node)
    {
		if (!_isAttack)
		{
            // 播放受击特效
            // 检测到伤害 播放受击动作
            List<string> arr = new List<string>();
            List<string> list = GetInjurerIds();
            foreach (string id in list)
            {
                if (!arr.Contains(id))
                {
                    arr.Add(id);
                }
            }
            if (arr.IndexOf(getAttackerId()) == -1)
            {
                arr.Add(getAttackerId());
            }
            if (_firstInjure)
            {
                BattleStateHandler.HanderOtherTargetState(arr, _gameAction.allTargetState, _instController.GetBattleController());
            }
            int batterTotalCount = 0;
            foreach (BaseActionNode actionNode in _actionList)
            {
                foreach (BaseEffectNode effectNode in actionNode.effects)
                {
                    if (effectNode is ShowInjureEffectNode && (effectNode as ShowInjureEffectNode).batterIndex == node.batterIndex)
                    {
                        batterTotalCount ++;
                    }
                }
            }
            foreach (string id in arr)
            {
                BattleStateHandler.HandleBattleState(id, _gameAction.allTargetState, node, batterTotalCount, _instController.GetBattleController(), _firstInjure);
                // For multi-hit instructions the batter state at this index is applied as well. On
                // the last node, every later batter state is also applied, so extra server hits
                // still take effect. Example: 4 batter states with the last node at index 1
                // applies states 2 and 3 too.
                if (IsBatterAction())
                {
                    List<BatterActionState> batterActionStates = new List<BatterActionState>();
                    foreach (GameVideoTargetState tmpState in _gameAction.allTargetState)
                    {
                        if (tmpState is BatterActionState)
                        {
                            batterActionStates.Add(tmpState as BatterActionState);
                        }
                    }
                    BatterActionState batterActionState = null;
                    if (node.batterIndex < batterActionStates.Count)
                    {
                        batterActionState = batterActionStates[node.batterIndex];
                    }
                    if (batterActionState != null)
                    {
                        BattleStateHandler.HandleBattleState(id, batterActionState.allTargetState, node, batterTotalCount, _instController.GetBattleController(), true);
                    }
                    if (IsLastActionNode() && node.batterIndex + 1 < batterActionStates.Count)
                    {
                        for (int index = node.batterIndex + 1, count = batterActionStates.Count; index < count; index++)
                        {
                            batterActionState = batterActionStates[index];
                            BattleStateHandler.HandleBattleState(id, batterActionState.allTargetState, node, batterTotalCount, _instController.GetBattleController(), true);
                        }
                    }
                }
            }
            _firstInjure = false;
		}
		
    }

    /// <summary>
    /// Runs only for player-side actions, and only when a camera effect was requested or
    /// skill-config mode is on.
    /// </summary>
    private void PlayCameraEffect(CameraEffectNode node)
    {
        if (!_playerSideAction)
        {
            return;
        }
        if (!_needCameraEffect && !AppManager.SkillConfigMode)
        {
            return;
        }
        string cameraAnimation = node.name;
        // Names other than "ready" get a "skill/" prefix unless they already contain it.
        if (cameraAnimation != "ready" && cameraAnimation.IndexOf("skill/") == -1)
        {
            cameraAnimation = "skill/" + cameraAnimation;
        }
        // Outside config mode, a hit camera has its fourth underscore part replaced with a
        // population value. The category comes from the effectType skill when one exists. A
        // single-hit skill maps the one target's population 1, 2, 3 to 3, 2, 1. Otherwise the
        // first monster on the checked side with population 3 or 2 gives 1 or 2, and the value
        // stays 3 when none has. Example: populations 1, 2, 3 in list order give 2.
        if (!AppManager.SkillConfigMode && cameraAnimation.IndexOf("_hit_") != -1)
        {
            int category = 1;
            int populationValue = 3;
            int effectId = _gameAction.skillId;
            com.obrevel.xy.modules.player.data.Skill skill = DataCache.getDtoByCls<com.obrevel.xy.modules.player.data.Skill>(effectId);
            if (skill != null)
            {
                category = skill.category;
                if (skill.effectType != 0 && skill.effectType != skill.id)
                {
                    effectId = skill.effectType;
                    skill = DataCache.getDtoByCls<com.obrevel.xy.modules.player.data.Skill>(effectId);
                }
            }

            if (skill != null)
            {
                category = skill.category;
            }

            if (IsSingleHit(category))
            {
                MonsterController target = null;
                if (_isAttack)
                {
                    target = _monster.GetSkillTarget();
                }
                else
                {
                    target = _monster;
                }
                // Populations outside 1 to 3 keep the default value of 3.
                switch (target.monsterData.pet.population)
                {
                    case 1:
                        populationValue = 3;
                        break;
                    case 2:
                        populationValue = 2;
                        break;
                    case 3:
                        populationValue = 1;
                        break;
                }
            }
            else
            {
                populationValue = 3;
                MonsterController.MonsterSide checkSide = MonsterController.MonsterSide.None;
                if (_isAttack)
                {
                    checkSide = _monster.side == MonsterController.MonsterSide.Left ? MonsterController.MonsterSide.Right : MonsterController.MonsterSide.Left;
                }
                else
                {
                    checkSide = _monster.side;
                }
                List<MonsterController> monsterList = _instController.GetBattleController().GetMonsterList(true, checkSide, true);
                foreach (MonsterController mc in monsterList)
                {
                    if (mc.monsterData.pet.population == 3)
                    {
                        populationValue = 1;
                        break;
                    }
                    else if (mc.monsterData.pet.population == 2)
                    {
                        populationValue = 2;
                        break;
                    }
                }
            }
            string[] arr = cameraAnimation.Split('_');
            arr[3] = populationValue.ToString();
            cameraAnimation = string.Join("_", arr);
        }

        // A following camera tracks this monster's object; otherwise no object is passed.
        if (node.follow)
        {
            _instController.GetBattleController().SwitchCamera(cameraAnimation, _monster.gameObject);
        }
        else
        {
            _instController.GetBattleController().SwitchCamera(cameraAnimation, null);
        }
    }

    /// <summary>
    /// These skill categories count as hitting a single target for the camera choice.
    /// </summary>
    private bool IsSingleHit(int category)
    {
        return category == 1 || category == 2 || category == 4 || category == 6 || category == 8 || category == 10;
    }

    /// <summary>
    /// The owning player plays the injure action; the node's own fields are not read.
    /// </summary>
    private void PlayTakeDamage(TakeDamageEffectNode node)
    {
        _gamePlayer.PlayInjureAction();
    }

    /// <summary>
    /// The shake's base position and rotation are refreshed before it launches with the node's
    /// duration and power.
    /// </summary>
    private void PlayCameraShake(ScreenShakeEffectNode node)
    {
        CameraShake.Instance.UpdatePostionAndRotation();
        CameraShake.Instance.Launch(node.delayTime, node.power);
    }
    
    public string getAttackerId()
    {
        return _gameAction.trigger.id;
    }

    /// <summary>
    /// Built on first call and cached afterwards. Each original target id is replaced by its
    /// protector's id where a protect state names it, and duplicates are dropped. So two targets
    /// guarded by the same protector give one entry.
    /// </summary>
    public List<string> GetInjurerIds()
    {
        if (_injurerIds == null)
        {
            _injurerIds = new List<string>();
            foreach (string id in _gameAction.originalTargetIdSet)
            {
				string id2 = checkProtectId(id);
                if (!_injurerIds.Contains(id2))
                {
                    _injurerIds.Add(id2);
                }
            }
            return _injurerIds;
        }
        else
        {
            return _injurerIds;
        }
    }
	
	/// <summary>
	/// For multi-hit instructions only the first batter state is searched; otherwise the top-level
	/// states are. Returns the id of the ProtectState whose protectId matches, or the input id when
	/// none matches.
	/// </summary>
	private string checkProtectId(string id)
    {
        List<GameVideoTargetState> tempArr = null;
        if (IsBatterAction())
        {
            for (int index = 0, count = _gameAction.allTargetState.Count; index < count; index++)
            {
                GameVideoTargetState gs = _gameAction.allTargetState[index];
                if (gs is BatterActionState)
                {
                    tempArr = (gs as BatterActionState).allTargetState;
                    break;
                }
            }
        }
        else
        {
            tempArr = _gameAction.allTargetState;
        }
        if (tempArr == null)
        {
            return id;
        }
		for (int index = 0, count = tempArr.Count; index < count; index++)
		{
			GameVideoTargetState gs = tempArr[index];
			if (gs is ProtectState)
			{
                if ((gs as ProtectState).protectId == id)
                {
                    return (gs as ProtectState).id;
                }
            }
        }
        return id;
    }

    private bool IsBatterAction()
    {
        foreach (GameVideoTargetState tmpState in _gameAction.allTargetState)
        {
            if (tmpState is BatterActionState)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// CheckBatterCountAndInjureCount compares this count with GetInjureNodeCount.
    /// </summary>
    private int GetBatterActionCount()
    {
        int batterIndex = 0;
        foreach (GameVideoTargetState tmpState in _gameAction.allTargetState)
        {
            if (tmpState is BatterActionState)
            {
                batterIndex ++;
            }
        }
        return batterIndex;
    }

    /// <summary>
    /// Counts show-injure effects across every node in _actionList.
    /// </summary>
    private int GetInjureNodeCount()
    {
        int batterCount = 0;
        foreach (BaseActionNode actionNode in _actionList)
        {
            foreach (BaseEffectNode effectNode in actionNode.effects)
            {
                if (effectNode is ShowInjureEffectNode)
                {
                    batterCount ++;
                }
            }
        }
        return batterCount;
    }

    /// <summary>
    /// Numbers the normal nodes in order and copies each node's index onto its show-injure effects.
    /// The counter starts at -1, so it ends at the highest valid index, and the index stops growing
    /// there. Example: 3 batter states and 5 normal nodes give indices 0, 1, 2, 2, 2.
    /// </summary>
    private void InitBatterIndex()
    {
        if (IsBatterAction())
        {
            int batterCount = -1;
            foreach (GameVideoTargetState tmpState in _gameAction.allTargetState)
            {
                if (tmpState is BatterActionState)
                {
                    batterCount ++;
                }
            }
            // Logs only when there are at least two batter states.
            if (batterCount > 0)
            {
                GameDebuger.Log("BattleCont = " + batterCount, true);
            }
            int batterIndex = 0;
            for (int index = 0, count = _actionList.Count; index < count; index++)
            {
                BaseActionNode actionNode = _actionList[index];
                if (actionNode is NormalActionNode)
                {
                    (actionNode as NormalActionNode).batterIndex = batterIndex;
                    for (int jndex = 0, jcount = actionNode.effects.Count; jndex < jcount; jndex++)
                    {
                        BaseEffectNode effectNode = actionNode.effects[jndex];
                        if (effectNode is ShowInjureEffectNode)
                        {
                            (effectNode as ShowInjureEffectNode).batterIndex = (actionNode as NormalActionNode).batterIndex;
                        }
                    }
                    if (batterIndex < batterCount)
                    {
                        batterIndex ++;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Play runs after 0.1 seconds through Unity's Invoke.
    /// </summary>
    public void DelayPlay()
    {
        Invoke("Play", 0.1f);
    }

    /// <summary>
    /// Unhooks the monster's callback, then destroys only this component, not its GameObject.
    /// </summary>
    public void Destroy()
    {
        if (_monster != null)
        {
            _monster.actionEnd = null;
            _monster = null;
        }
        UnityEngine.Object.Destroy(this);
    }
}
