using UnityEngine;
using cn.gecko.broadcast;
using com.obrevel.xy.modules.game.dto;
using com.obrevel.xy.modules.scene.data;
using com.obrevel.xy.services;

/// <summary>
/// A monster in the scene: clicking it, or touching one that is collideable, asks the server for
/// the fight, which comes back as the battle's game video. A busy monster (in another player's
/// fight) fights nobody.
/// </summary>
public class MonsterUnit : TriggerNpcUnit
{
	private bool _busy;
	private bool _findPathEnabled = true;

	public void UpdateBusy(bool busy)
	{
		_busy = busy;
	}

	public bool IsBusy()
	{
		return _busy;
	}

	/// <summary>
	/// Lets the monster's walk run or stops it where it is.
	/// </summary>
	public void SetFindPathEnabled(bool enabled)
	{
		_findPathEnabled = enabled;
		if (_unitGO == null)
		{
			return;
		}
		NpcWalkAI walkAI = _unitGO.GetComponent<NpcWalkAI>();
		if (walkAI != null)
		{
			walkAI.SetEnabled(enabled);
		}
	}

	public override void LoadNpcGO()
	{
		base.LoadNpcGO();
		SetFindPathEnabled(_findPathEnabled);
	}

	/// <summary>
	/// Plays an action of the monster's model.
	/// </summary>
	public void DoAction(string action, bool loop)
	{
		if (_npcGO == null)
		{
			return;
		}
		Animation anim = _npcGO.GetComponentInChildren<Animation>();
		if (anim != null)
		{
			AppUtils.PlayAnimation(anim, action, true, null, loop ? WrapMode.Loop : WrapMode.Once);
		}
	}

	public override void OnHeroEnter()
	{
		NpcMonster monster = _npc as NpcMonster;
		if (monster != null && monster.collideable)
		{
			Trigger();
		}
	}

	public override void Trigger()
	{
		if (_busy)
		{
			TipManager.AddRedTip(I18nMessagesManager.gettext("该妖灵正在战斗中"));
			return;
		}
		GameObject hero = WorldManager.Instance.GetHeroView();
		if (hero != null)
		{
			hero.GetComponent<PlayerView>().StopAndIdle();
		}
		ServiceRequestAction.requestServer(SceneService.talk(_npc.id), string.Empty, OnFightSuccess);
	}

	private void OnFightSuccess(GeneralResponse response)
	{
		GameVideo gameVideo = response as GameVideo;
		if (gameVideo != null)
		{
			BattleManager.Instance.PlayBattle(gameVideo);
		}
	}
}
