using UnityEngine;
using com.obrevel.xy.modules.scene.data;

/// <summary>
/// An NPC in the world: its unit object stands where the NPC is from Show on; the model under it
/// loads with LoadNpcGO and goes with RemoveNpcGO. Trigger is what touching or clicking it does.
/// </summary>
public interface INpcUnit
{
	void Show(Npc npc, NpcConfigInfo npcConfigInfo);

	void UpdateNpc(Npc npc);

	Npc GetNpc();

	NpcConfigInfo GetNpcConfigInfo();

	/// <summary>
	/// The unit's object in the world.
	/// </summary>
	GameObject GetUnitGO();

	/// <summary>
	/// The loaded model, or null.
	/// </summary>
	GameObject GetNpcUnitGO();

	/// <summary>
	/// The object whose collider takes the clicks.
	/// </summary>
	GameObject GetNpcColliderGO();

	void LoadNpcGO();

	void RemoveNpcGO();

	void SetActiveUnit(bool active);

	bool isActiveUnit();

	void Trigger();

	void Destroy();
}
