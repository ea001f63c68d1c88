namespace com.obrevel.xy.modules.game.dto
{
    /// <summary>
    /// An attempt to catch a pet in battle; petId is the fighter id of the target.
    /// </summary>
    public class GameVideoCatchPetAction : GameVideoAction
    {
        public GameVideoActionTrigger trigger;
        public string petId;
    }
}
