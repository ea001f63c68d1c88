using System.Collections.Generic;
using com.obrevel.xy.modules.game.dto;

/// <summary>
/// Applies the states of a battle action to the fighters: hp and mp changes (shown through the
/// fighter's injure display, which moves the bars), hit messages, death and buff removal.
/// </summary>
public class BattleStateHandler
{
    /// <summary>
    /// The states of one fighter at a ShowInjure moment. A hit shown by several ShowInjure effects
    /// (batterTotalCount) is split over them, the first taking the remainder; states that happen
    /// once (mp cost and restore, dodge, buffs) apply only when first is set.
    /// </summary>
    public static void HandleBattleState(string id, List<GameVideoTargetState> states, ShowInjureEffectNode node,
        int batterTotalCount, BattleController battleController, bool first)
    {
        MonsterController mc = battleController.GetMonsterFromSoldierID(id);
        if (mc == null || states == null)
        {
            return;
        }
        int parts = batterTotalCount > 0 ? batterTotalCount : 1;
        int hp = 0;
        int mp = 0;
        bool changed = false;
        foreach (GameVideoTargetState state in states)
        {
            if (state.id != id || state is BatterActionState)
            {
                continue;
            }
            if (state is ActionState)
            {
                ActionState actionState = state as ActionState;
                hp += Split(actionState.hp, parts, first);
                mp += Split(actionState.mp, parts, first);
                if (actionState.cirt)
                {
                    mc.AddMessageEffect(MonsterController.ShowMessageEffect.CRITICAL);
                }
                if (actionState.block)
                {
                    mc.AddMessageEffect(MonsterController.ShowMessageEffect.BLOCK);
                }
                changed = true;
            }
            else if (state is ParrySuccessState)
            {
                hp += Split((state as ParrySuccessState).hp, parts, first);
                mc.AddMessageEffect(MonsterController.ShowMessageEffect.PARRAY);
                changed = true;
            }
            else if (!first)
            {
                continue;
            }
            else if (state is SkillFireMpState)
            {
                mp -= (state as SkillFireMpState).mp;
                changed = true;
            }
            else if (state is MpRevertState)
            {
                mp += (state as MpRevertState).mp;
                changed = true;
            }
            else if (state is DodgeState)
            {
                mc.AddMessageEffect(MonsterController.ShowMessageEffect.DODGE);
                changed = true;
            }
            else if (state is BufferRemoveState)
            {
                BufferRemoveState removeState = state as BufferRemoveState;
                if (removeState.buffId != null)
                {
                    foreach (int buffId in removeState.buffId)
                    {
                        mc.RemoveBuff(buffId);
                    }
                }
                changed = true;
            }
            else if (state is BufferClearState)
            {
                mc.RemoveAllBuff();
                changed = true;
            }
            if (state.dead)
            {
                mc.monsterData.dead = true;
                changed = true;
            }
        }
        if (!changed)
        {
            return;
        }
        mc.modifyHP = hp;
        mc.modifyMP = mp;
        mc.PlayInjure(node != null ? node.batterIndex : 0);
    }

    /// <summary>
    /// The states of the fighters an action touched besides its attacker and targets (for
    /// example one dying of a counter blow), applied at once.
    /// </summary>
    public static void HanderOtherTargetState(List<string> ids, List<GameVideoTargetState> states, BattleController battleController)
    {
        if (states == null)
        {
            return;
        }
        List<string> others = new List<string>();
        foreach (GameVideoTargetState state in states)
        {
            if (!ids.Contains(state.id) && !others.Contains(state.id))
            {
                others.Add(state.id);
            }
        }
        foreach (string id in others)
        {
            HandleBattleState(id, states, null, 1, battleController, true);
        }
    }

    private static int Split(int value, int parts, bool first)
    {
        int part = value / parts;
        return first ? part + value % parts : part;
    }
}
