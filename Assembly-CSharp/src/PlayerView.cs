using UnityEngine;
using com.obrevel.xy.modules.player.data;
using com.obrevel.xy.modules.player.dto;

/// <summary>
/// A player in the scene: loads the model of the player's hero under this object with his name
/// board over it, and walks it on a NavMeshAgent, running while it walks and idling when it stops.
/// The board shows an escort mark while the player escorts (escortId above 0).
/// </summary>
public class PlayerView : MonoBehaviour
{
	private const float DEFAULT_SPEED = 6f;
	private const string NAME_MARK_PATH = "Prefabs/NpcUI/PlayerNameMark";
	private const float NAME_MARK_HEIGHT = 2.2f;

	/// <summary>
	/// The step sound of the hero's walk; only the hero plays one.
	/// </summary>
	protected static AudioSource _stepSound;

	protected GameObject _playerObject;
	protected NavMeshAgent _agent;
	private float _baseSpeed = DEFAULT_SPEED;
	private float _speedRate;
	private bool _walking;

	public static void StopStepSound()
	{
		if (_stepSound != null)
		{
			_stepSound.Stop();
		}
	}

	public void LoadPlayerObject(SimpleXYPlayerDto dto)
	{
		Hero hero = DataCache.getDtoByCls<Hero>(dto.heroId);
		string path = Utility.GetCharacterPrefabPath(hero != null ? hero.style : string.Empty);
		if (!Utility.IsFileExit(path, "prefab"))
		{
			path = Utility.GetDefaultPrefabPath();
		}
		_playerObject = MapUnitPoolManager.Instance.Spawn(path);
		_playerObject.transform.parent = transform;
		_playerObject.transform.localPosition = Vector3.zero;
		_playerObject.transform.localRotation = Quaternion.identity;

		GameObject nameMark = Utility.AddChild(gameObject, ResourcePoolManager.Instance.SpawnUIPrefab(NAME_MARK_PATH), 0, NAME_MARK_HEIGHT, 0);
		nameMark.transform.Find("nameLabel").GetComponent<UILabel>().text = dto.nickname;
		PlayerNameAndTitle nameAndTitle = gameObject.AddComponent<PlayerNameAndTitle>();
		nameAndTitle.nameMark = nameMark;
		nameAndTitle.titleLabel = nameMark.transform.Find("titleLabel").GetComponent<UILabel>();
		nameAndTitle.vipSprite = nameMark.transform.Find("vipSprite").GetComponent<UISprite>();
		nameAndTitle.battleMark = nameMark.transform.Find("battleMark").gameObject;
		nameAndTitle.escortMark = nameMark.transform.Find("escortMark").gameObject;
		nameAndTitle.ChangeTitle(dto.title);
		nameAndTitle.ChangeVip(dto.vip);
		nameAndTitle.ChangeBattleType(dto.game);
		nameAndTitle.escortMark.SetActive(dto.escortId > 0);

		_agent = gameObject.AddComponent<NavMeshAgent>();
		_agent.radius = 0;
		_agent.acceleration = 1000;
		_agent.angularSpeed = 1000;
		if (dto.moveSpeed > 0)
		{
			_baseSpeed = dto.moveSpeed;
		}
		UpdateSpeed();
		PlayAnimation("idle");
	}

	public GameObject GetPlayerObject()
	{
		return _playerObject;
	}

	public bool IsWalking()
	{
		return _walking;
	}

	public virtual void WalkToPoint(Vector3 position)
	{
		if (_agent == null)
		{
			return;
		}
		_agent.SetDestination(position);
		if (!_walking)
		{
			_walking = true;
			PlayAnimation("run");
			OnStartWalk();
		}
	}

	/// <summary>
	/// Puts the player at the position, standing.
	/// </summary>
	public virtual void StopWalk(Vector3 position)
	{
		transform.position = position;
		StopAndIdle();
	}

	public virtual void StopAndIdle()
	{
		if (_agent != null)
		{
			_agent.ResetPath();
		}
		if (_walking)
		{
			_walking = false;
			PlayAnimation("idle");
			OnStopWalk();
		}
	}

	/// <summary>
	/// Adds a share of the base speed (a buff of 0.2 walks 20% faster; the buff's end takes 0.2 off).
	/// </summary>
	public void ChangePlayerSpeed(float rate)
	{
		_speedRate += rate;
		UpdateSpeed();
	}

	public void DestroyMe()
	{
		OnStopWalk();
		MapUnitPoolManager.Instance.Despawn(_playerObject);
		_playerObject = null;
		Destroy(gameObject);
	}

	protected virtual void Update()
	{
		if (_walking && _agent != null && _agent.remainingDistance == 0)
		{
			_walking = false;
			PlayAnimation("idle");
			OnStopWalk();
			OnReachDestination();
		}
	}

	protected virtual void OnStartWalk()
	{
	}

	protected virtual void OnStopWalk()
	{
	}

	protected virtual void OnReachDestination()
	{
	}

	protected void PlayAnimation(string action)
	{
		if (_playerObject == null)
		{
			return;
		}
		Animation anim = _playerObject.GetComponentInChildren<Animation>();
		if (anim != null)
		{
			AppUtils.PlayAnimation(anim, action, true, null, WrapMode.Loop);
		}
	}

	private void UpdateSpeed()
	{
		if (_agent != null)
		{
			_agent.speed = _baseSpeed * (1 + _speedRate);
		}
	}
}
