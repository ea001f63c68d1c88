/*
 * Status and refresh timing of one scene boss.
 */
namespace com.obrevel.xy.modules.scene.dto
{
    public class SceneBossDto
    {
        public int sceneBossId;
        public int status;
        public int bossRefreshTime;
        public int refreshTimeRemain;
    }
}
