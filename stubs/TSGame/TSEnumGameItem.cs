// Stands in for the item ids and story trigger types of the studio's game library.

/// <summary>
/// Ids of the virtual reward items that the battle reports look for in a report's items. EXP is 4
/// as the mission rewards read it; the files give no id for the other two, so these are assumed.
/// </summary>
public enum TSEnumGameItem
{
    EXP = 4,
    PET_EXP = 6,
    BOSS_PVE_CHANCE = 7
}

/// <summary>
/// Story trigger types, as SceneStoryManager keys plots by "type-param" (2 accepts and 3 submits a
/// mission, as MissionManager passes them).
/// </summary>
public class TSTriggerEventType
{
    public const int ENTER_SCENE = 1;
}
