/*
 * Mission reward held by Mission.submitRewards and PlotMissionDto.submitMissionReward: two item
 * lists and a pet id; pet fetches the Pet row by petId on each read.
 */
using System.Collections.Generic;
using cn.gecko.broadcast;
using com.obrevel.xy.modules.pet.data;
using com.obrevel.xy.modules.player.dto;

namespace com.obrevel.xy.modules.mission.data
{
    public class SubmitRewards : GeneralResponse
    {
        public List<ItemDto> rewardArray;
        public int petId;
        public List<ItemDto> maleRewardArray;

        public Pet pet
        {
            get { return DataCache.getDtoByCls<Pet>(petId); }
        }
    }
}
