using UnityEngine;

/// <summary>
/// A unit that acts when the hero comes within its radius (the NPC's radius, else DEFAULT_RADIUS);
/// UnitWaitingTrigger watches the distance.
/// </summary>
public class TriggerNpcUnit : GeneralUnit
{
	private const float DEFAULT_RADIUS = 1.5f;

	public float GetTriggerRadius()
	{
		return _npc.radius > 0 ? _npc.radius : DEFAULT_RADIUS;
	}

	/// <summary>
	/// True while the unit is shown and the hero stands within its radius (on the ground plane).
	/// </summary>
	public bool IsHeroIn(GameObject hero)
	{
		if (hero == null || _unitGO == null || !isActiveUnit())
		{
			return false;
		}
		Vector3 a = hero.transform.position;
		Vector3 b = _unitGO.transform.position;
		return new Vector2(a.x - b.x, a.z - b.z).magnitude <= GetTriggerRadius();
	}

	/// <summary>
	/// The hero came in: by default the same as a click.
	/// </summary>
	public virtual void OnHeroEnter()
	{
		Trigger();
	}
}
