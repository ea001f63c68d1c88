namespace com.obrevel.xy.modules.game.dto
{
    /// <summary>
    /// One fighter's state after a battle action, by fighter id; the subclasses add what happened
    /// to it.
    /// </summary>
    public class GameVideoTargetState
    {
        public string id;
        public bool dead;
    }
}
