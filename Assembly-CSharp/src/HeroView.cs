using UnityEngine;
using com.obrevel.xy.modules.player.dto;

/// <summary>
/// The player's own hero: plays the step sound while walking, tells the path finder when a walk
/// ends, and can follow another player until within FOLLOW_DISTANCE of him.
/// </summary>
public class HeroView : PlayerView
{
	public delegate void FollowSuccessDelegate(SimpleXYPlayerDto dto);

	private const float FOLLOW_DISTANCE = 5f;
	private const string STEP_SOUND = "ArtResources/Audio/sound_character/hero_step";

	public FollowSuccessDelegate OnFollowSuccess;

	private GameObject _followTarget;
	private SimpleXYPlayerDto _followDto;

	void Awake()
	{
		_stepSound = gameObject.AddComponent<AudioSource>();
		_stepSound.clip = ResourceLoader.Load(STEP_SOUND, "mp3") as AudioClip;
		_stepSound.loop = true;
	}

	public void SetFollowTarget(GameObject target, SimpleXYPlayerDto dto)
	{
		_followTarget = target;
		_followDto = dto;
	}

	protected override void Update()
	{
		if (_followTarget != null)
		{
			if ((_followTarget.transform.position - transform.position).magnitude <= FOLLOW_DISTANCE)
			{
				SimpleXYPlayerDto dto = _followDto;
				_followTarget = null;
				_followDto = null;
				StopAndIdle();
				if (OnFollowSuccess != null)
				{
					OnFollowSuccess(dto);
				}
			}
			else
			{
				WalkToPoint(_followTarget.transform.position);
			}
		}
		base.Update();
	}

	protected override void OnStartWalk()
	{
		if (_stepSound != null)
		{
			_stepSound.Play();
		}
	}

	protected override void OnStopWalk()
	{
		StopStepSound();
	}

	protected override void OnReachDestination()
	{
		MissionGuidePathFinder.Instance.OnHeroArrive();
	}
}
