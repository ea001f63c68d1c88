/*
 * Places a scene NPC in two layers. Show builds a root object under the world layer, with a box
 * collider child, and positions it through UpdateNpc. LoadNpcGO and RemoveNpcGO separately take
 * the visible model from MapUnitPoolManager and return it. Trigger and Destroy work on that root,
 * and Destroy returns the model before removing the root.
 */
using UnityEngine;
using com.obrevel.xy.modules.scene.data;

/// <summary>
/// An NPC to talk to: clicking it opens its dialogue. The other units build on it.
/// </summary>
public class GeneralUnit : INpcUnit
{
	protected Npc _npc;
	protected NpcConfigInfo _npcConfigInfo;
	protected GameObject _unitGO;
	protected GameObject _npcGO;
	protected GameObject _colliderGO;
	/// <summary>
	/// Kept so that a SetActiveUnit call made before Show still applies when Show creates the root.
	/// </summary>
	private bool _active = true;

	public virtual void Show(Npc npc, NpcConfigInfo npcConfigInfo)
	{
		_npc = npc;
		_npcConfigInfo = npcConfigInfo;
		_unitGO = new GameObject("npc_" + npc.id);
		_unitGO.transform.parent = LayerManager.Instance.getWorldLayer().transform;
		_colliderGO = new GameObject("collider");
		_colliderGO.transform.parent = _unitGO.transform;
		_colliderGO.transform.localPosition = Vector3.zero;
		BoxCollider box = _colliderGO.AddComponent<BoxCollider>();
		// Config sizes of zero or below fall back to 1, 2 and 1. With colliderSize_y 0 the box is
		// 2 tall, and its center at y 1 puts its bottom at the root's origin.
		box.size = new Vector3(Size(npcConfigInfo.colliderSize_x, 1), Size(npcConfigInfo.colliderSize_y, 2), Size(npcConfigInfo.colliderSize_z, 1));
		box.center = new Vector3(0, box.size.y / 2, 0);
		UpdateNpc(npc);
		_unitGO.SetActive(_active);
	}

	public virtual void UpdateNpc(Npc npc)
	{
		_npc = npc;
		_unitGO.transform.position = new Vector3(npc.x, npc.y, npc.z);
		// A nonzero rotateY in the config overrides the NPC's own rotateY; 0 means the NPC's value
		// is used.
		_unitGO.transform.rotation = Quaternion.Euler(0, _npcConfigInfo.rotateY != 0 ? _npcConfigInfo.rotateY : npc.rotateY, 0);
		float scale = Size(_npcConfigInfo.scale, 1);
		_unitGO.transform.localScale = new Vector3(scale, scale, scale);
	}

	public Npc GetNpc()
	{
		return _npc;
	}

	public NpcConfigInfo GetNpcConfigInfo()
	{
		return _npcConfigInfo;
	}

	public GameObject GetUnitGO()
	{
		return _unitGO;
	}

	public GameObject GetNpcUnitGO()
	{
		return _npcGO;
	}

	public GameObject GetNpcColliderGO()
	{
		return _colliderGO;
	}

	/// <summary>
	/// Loads the model of the NPC's style (the default model when there is none), playing its
	/// configured animation, with the NPC's speech bubble when it has one.
	/// </summary>
	public virtual void LoadNpcGO()
	{
		// Does nothing if the model is already loaded or Show has not built the root yet.
		if (_npcGO != null || _unitGO == null)
		{
			return;
		}
		string path = Utility.GetCharacterPrefabPath(_npc.style);
		if (!Utility.IsFileExit(path, "prefab"))
		{
			path = Utility.GetDefaultPrefabPath();
		}
		_npcGO = MapUnitPoolManager.Instance.Spawn(path);
		_npcGO.transform.parent = _unitGO.transform;
		_npcGO.transform.localPosition = Vector3.zero;
		_npcGO.transform.localRotation = Quaternion.identity;
		Animation anim = _npcGO.GetComponentInChildren<Animation>();
		if (anim != null)
		{
			AppUtils.PlayAnimation(anim, string.IsNullOrEmpty(_npcConfigInfo.defaultAnim) ? "idle" : _npcConfigInfo.defaultAnim, false, null, WrapMode.Loop);
		}
		GameObject hero = WorldManager.Instance.GetHeroView();
		if (!string.IsNullOrEmpty(_npcConfigInfo.popoMsg) && hero != null)
		{
			PopoTrigger popo = _npcGO.AddComponent<PopoTrigger>();
			popo.unitGameObjectTrans = _unitGO.transform;
			popo.heroPlayerTrans = hero.transform;
			popo.npcConfigInfo = _npcConfigInfo;
		}
	}

	public virtual void RemoveNpcGO()
	{
		if (_npcGO == null)
		{
			return;
		}
		// Removed before the model goes back to the pool, because LoadNpcGO adds a new PopoTrigger
		// each time a model is spawned.
		PopoTrigger popo = _npcGO.GetComponent<PopoTrigger>();
		if (popo != null)
		{
			Object.Destroy(popo);
		}
		MapUnitPoolManager.Instance.Despawn(_npcGO);
		_npcGO = null;
	}

	public void SetActiveUnit(bool active)
	{
		_active = active;
		if (_unitGO != null)
		{
			_unitGO.SetActive(active);
		}
	}

	public bool isActiveUnit()
	{
		return _active;
	}

	/// <summary>
	/// Opens the NPC's dialogue, the NPC turned to the hero.
	/// </summary>
	public virtual void Trigger()
	{
		GameObject hero = WorldManager.Instance.GetHeroView();
		if (hero != null)
		{
			Vector3 toHero = hero.transform.position - _unitGO.transform.position;
			// Flattened so that the NPC only turns around the vertical axis. When the hero stands
			// at the same spot there is no direction, and the current rotation is kept.
			toHero.y = 0;
			if (toHero != Vector3.zero)
			{
				_unitGO.transform.rotation = Quaternion.LookRotation(toHero);
			}
			hero.GetComponent<PlayerView>().StopAndIdle();
		}
		NPCDialogue.ShowDialogue(_npc, hero, null);
	}

	public virtual void Destroy()
	{
		// The model is returned to the pool first, because destroying the root would also destroy
		// its children.
		RemoveNpcGO();
		if (_unitGO != null)
		{
			Object.Destroy(_unitGO);
			_unitGO = null;
		}
	}

	private static float Size(float value, float defaultValue)
	{
		return value > 0 ? value : defaultValue;
	}
}
