/*
 * Entry of CycleRefreshMissonDto.missions: a PlayerMissionDto plus rewardLevel and orderId.
 */
namespace com.obrevel.xy.modules.mission.dto
{
    public class PlayerCycleRefreshMissonDto : PlayerMissionDto
    {
        public int rewardLevel;
        public int orderId;
    }
}
