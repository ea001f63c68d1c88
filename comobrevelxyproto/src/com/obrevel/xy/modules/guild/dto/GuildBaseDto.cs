using cn.gecko.broadcast;

namespace com.obrevel.xy.modules.guild.dto
{
    /// <summary>
    /// A guild's main facts: name, grade, rank, leader, capacity, assets, notice and scene.
    /// </summary>
    public class GuildBaseDto : GeneralResponse
    {
        public string guildId;
        public string guildName;
        public int grade;
        public int rank;
        public string bossId;
        public string bossNickName;
        public int capacity;
        public int assets;
        public string notice;
        public int guildSceneId;
    }
}
