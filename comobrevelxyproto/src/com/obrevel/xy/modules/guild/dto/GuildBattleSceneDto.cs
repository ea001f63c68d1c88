using com.obrevel.xy.modules.scene.dto;

namespace com.obrevel.xy.modules.guild.dto
{
    /// <summary>
    /// The guild battle scene: its phase (1 ready, 2 in progress), the seconds left and the
    /// player's own battle info.
    /// </summary>
    public class GuildBattleSceneDto : SceneDto
    {
        public int state;
        public int remainTime;
        public PlayerGuildBattleInfoDto playerInfo;
    }
}
