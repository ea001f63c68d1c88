/*
 * Base MonoBehaviour that walks an NPC with a NavMeshAgent. Start records the origin, finds a
 * child Animation and adds the agent. The first Update after SetWalkConfig calls the StartWalkAI
 * hook. Each later Update switches between the idle and run animations according to the agent's
 * remaining distance, and calls OnReachDestination once per arrival. Subclasses supply the
 * behaviour by overriding StartWalkAI and OnReachDestination.
 */
using UnityEngine;

public class NpcWalkAI : MonoBehaviour
{
    public NpcView npcView;
	
	protected Vector3 _oriPosition;

	/// <summary>
	/// Stays null when no child Animation exists, because Start returns before adding the agent.
	/// </summary>
	private NavMeshAgent agent;
	/// <summary>
	/// Returned by Speed. It is separate from agent.speed, which Start sets on the agent.
	/// </summary>
	private float speed = 2.0f;
	
    private Animation anim;

    /// <summary>
    /// Set at the end of Start and cleared by the first Update that has a config, so StartWalkAI
    /// runs once.
    /// </summary>
    protected bool _init;
    private Vector3 _targetPoint;
	
	/// <summary>
	/// Arrival flag that makes OnReachDestination fire once per stop.
	/// </summary>
	private bool _stop;
	
	protected NpcConfigInfo _config;
	
	public void SetWalkConfig(NpcConfigInfo config)
	{
		_config = config;
	}
	
	void Start()
    {
		_oriPosition = gameObject.transform.position;
        anim = GetComponentInChildren<Animation>();
        // Without an Animation, no agent is added and _init stays false, so Update returns before
        // doing anything.
        if (anim == null)
        {
            return;
        }
        anim.wrapMode = WrapMode.Loop;
		
        PlayAnimation("idle", false);
		
        // Add the agent component.
        agent = gameObject.AddComponent<NavMeshAgent>();
        // The very high acceleration and angular speed make the agent reach full speed and turn
        // almost at once.
        agent.radius = 0;
        agent.speed = 2;
        agent.acceleration = 1000;
        agent.angularSpeed = 1000;
		
		_init = true;
    }
	
	public float Speed
	{
		get {return speed;}
	}
	
	public void PlayIdleAnimation()
	{
		PlayAnimation("idle", true);
	}
	
	public void PlayRunAnimation()
	{
		// Uses "run" when the clip has no "walk" animation.
		if (AppUtils.IsAnimationExist(anim, "walk"))
		{
        	PlayAnimation("walk", false);
		}
		else
		{
        	PlayAnimation("run", false);
		}
	}
	
	private void PlayAnimation(string action, bool crossFade)
	{
		AppUtils.PlayAnimation(anim, action, crossFade);
	}

    void Update()
    {
		if (_config == null)
		{
			return;
		}
		
		if (_init)
		{
			_init = false;
			StartWalkAI();
		}
		
		if (agent == null) 
		{
			return;
		}
		
		if (agent.enabled == false) 
		{
			return;
		}
		
		if (!agent.gameObject.activeInHierarchy) 
		{
			return;
		}
		
		if (!agent.gameObject.activeSelf) 
		{
			return;
		}
		
		if (agent.isOnOffMeshLink) 
		{
			return;
		}
		
		// Arrival is treated as an exact remaining distance of zero with no path still being
		// computed.
		if (!agent.pathPending && agent.remainingDistance == 0)
		{
			PlayIdleAnimation();
			if (!_stop)
			{
				_stop = true;
				OnReachDestination();
			}
		}
		else
		{
			PlayRunAnimation();
			if (_stop)
			{
				_stop = false;
			}
		}
    }
	
	protected virtual void StartWalkAI()
	{
	}
	
	/// <summary>
	/// The target is stored even when the agent is disabled or inactive. Resetting _stop lets the
	/// next arrival fire OnReachDestination again.
	/// </summary>
	public void WalkToPoint(Vector3 targetPoint)
	{
		if (agent == null) 
		{
			return;
		}
		
		_targetPoint = targetPoint;
		
		if (agent != null)
		{
			if (agent.enabled && agent.gameObject.activeInHierarchy && !agent.isOnOffMeshLink)
			{
				agent.Resume();
				agent.SetDestination(_targetPoint);
			}
			_stop = false;
		}
	}
	
	/// <summary>
	/// Sets the object's height to the terrain height under it and clears its pitch and roll,
	/// keeping only yaw.
	/// </summary>
	void OnUpdateIiTween()
	{
        if (Terrain.activeTerrain != null)
        {
            Transform trans = gameObject.transform;
            trans.position = new Vector3(trans.position.x, Terrain.activeTerrain.SampleHeight(transform.position), trans.position.z);
            trans.eulerAngles = new Vector3(0, trans.eulerAngles.y, 0);
        }
    }
	
	protected virtual void OnReachDestination()
	{
	}
	
	void OnCollisionEnter(Collision collision)
	{
		GameDebuger.Log(" collision enter", true);
	}
	
	public void ResetPath()
	{
		if (agent == null || agent.enabled == false)
		{
			return;
		}
		
		agent.ResetPath();
		agent.Stop();
	}
	
	/// <summary>
	/// Moves the transform straight to the position and raises OnReachDestination directly, without
	/// waiting for Update.
	/// </summary>
	public void StopWalk(Vector3 position)
	{
        gameObject.transform.position = position;
		
		if (agent != null && agent.enabled && agent.gameObject.activeInHierarchy && !agent.isOnOffMeshLink)
		{
		    agent.SetDestination(position);
		}
        _stop = true;
		OnReachDestination();
	}
	
	public bool IsStop()
	{
		return _stop;
	}
	
	/// <summary>
	/// Turning the component off stops Update, which pauses the animation switching and the arrival
	/// checks.
	/// </summary>
	public virtual void SetEnabled(bool enabled)
	{
		this.enabled = enabled;
	}
	
	public virtual void Destroy()
	{
	}
}
