namespace com.obrevel.xy.modules.game.data
{
    /// <summary>
    /// Static row for a battle AI: its name and description, how it picks actions and targets, and
    /// whether pets may use it.
    /// </summary>
    public class GameAi
    {
        public int id;
        public string name;
        public string description;
        public int actionSelectId;
        public int targetSelectId;
        public bool petAiable;
    }
}
