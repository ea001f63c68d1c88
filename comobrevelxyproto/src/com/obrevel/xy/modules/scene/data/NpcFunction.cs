namespace com.obrevel.xy.modules.scene.data
{
    /// <summary>
    /// A service of a general NPC: type says what its cell does, param what it opens (shop, copy,
    /// question set or scene id).
    /// </summary>
    public class NpcFunction
    {
        public const int FUNCTION_TYPE_SHOP = 1;
        public const int FUNCTION_TYPE_ESCORT = 2;
        public const int FUNCTION_TYPE_BACK_TO_ESCORT = 3;
        public const int FUNCTION_TYPE_AUTHCODE = 4;
        public const int FUNCTION_TYPE_OPEN_COPY = 5;
        public const int FUNCTION_TYPE_GUILD_SCENE = 6;
        public const int FUNCION_TYPE_GUILD_SCENE = FUNCTION_TYPE_GUILD_SCENE;
        public const int FUNCTION_TYPE_GUILD = 7;
        // 8: the guild territory tree, opened straight from the NPC.
        public const int FUNCION_TYPE_QESTION = 9;
        public const int FUNCION_TYPE_CYCLE_MISSION = 10;
        public const int FUNCITON_OPEN_GUILD_ESCORT = 11;
        public const int FUNCTION_TYPE_OPEN_DOMEWay = 12;

        public int id;
        public string description;
        public int param;
        public string name;
        public int type;
    }
}
