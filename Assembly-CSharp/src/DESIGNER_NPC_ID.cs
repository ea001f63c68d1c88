/// <summary>
/// Speaker ids of a story line that name no Npc row: NONE (no speaker) and HERO (the player).
/// </summary>
public enum DESIGNER_NPC_ID
{
	NONE = 0,
	HERO = 1,
}
