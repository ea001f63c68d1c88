namespace com.obrevel.xy.modules.game.dto
{
    /// <summary>
    /// A fighter hit by an action: the hp and mp change, and whether the blow was blocked or
    /// critical.
    /// </summary>
    public class ActionState : GameVideoTargetState
    {
        public int hp;
        public bool block;
        public bool cirt;
        public int mp;
    }
}
