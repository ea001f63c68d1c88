namespace com.obrevel.xy.modules.scene.data
{
    /// <summary>
    /// An NPC handing out the cycle missions of one CycleMissionType.
    /// </summary>
    public class NpcCycleMission : Npc
    {
        public int cycleMissionTypeId;
    }
}
