using System.Collections.Generic;
using UnityEngine;
using com.obrevel.xy.modules.game.dto;

/// <summary>
/// Plays one skill action of the video: the attacker's sequence first, then, when its
/// takeDamage effect fires (or when it ends without one), the targets' injure sequence, which
/// applies the action's states. When both sequences are complete it tells the inst controller.
/// </summary>
public class BaseBattleInstPlayer : MonoBehaviour
{
    private BattleInstController _instController;
    private GameVideoGeneralAction _gameAction;
    private SkillConfigInfo _skillConfigInfo;
    private BattleActionPlayer _attackPlayer;
    private BattleActionPlayer _injurePlayer;
    private bool _playerSideAction;
    private bool _finished;

    public void Play(BattleInstController instController, GameVideoGeneralAction gameAction, SkillConfigInfo skillConfigInfo)
    {
        _instController = instController;
        _gameAction = gameAction;
        _skillConfigInfo = skillConfigInfo;
        _finished = false;

        MonsterController attacker = instController.GetBattleController().GetMonsterFromSoldierID(gameAction.trigger.id);
        _playerSideAction = attacker != null && attacker.side == MonsterController.MonsterSide.Player;

        _attackPlayer = gameObject.AddComponent<BattleActionPlayer>();
        _attackPlayer.Init(this, instController, gameAction, true, skillConfigInfo, _playerSideAction);
        if (!_attackPlayer.IsComplete())
        {
            _attackPlayer.Play();
        }
    }

    /// <summary>
    /// Starts the targets' injure sequence, once.
    /// </summary>
    public void PlayInjureAction()
    {
        if (_injurePlayer != null || _finished)
        {
            return;
        }
        _injurePlayer = gameObject.AddComponent<BattleActionPlayer>();
        _injurePlayer.Init(this, _instController, _gameAction, false, _skillConfigInfo, _playerSideAction);
        if (!_injurePlayer.IsComplete())
        {
            _injurePlayer.Play();
        }
    }

    /// <summary>
    /// Called by each sequence as it completes.
    /// </summary>
    public void CheckFinish()
    {
        if (_finished || _attackPlayer == null || !_attackPlayer.IsComplete())
        {
            return;
        }
        if (_injurePlayer == null)
        {
            PlayInjureAction();
            return;
        }
        if (!_injurePlayer.IsComplete())
        {
            return;
        }
        _finished = true;
        _attackPlayer.Destroy();
        _injurePlayer.Destroy();
        _instController.OnInstFinish();
        Destroy(this);
    }
}
