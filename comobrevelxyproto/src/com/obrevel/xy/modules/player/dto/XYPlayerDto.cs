/*
 * A full player record that gathers nested DTOs from other modules, such as LineupDto,
 * PlayerConfigDto and PlayerGameOnHookDto, beside wealth, vip, buffs, dress and equipment. Three
 * properties read static rows. For expGrade (by grade) and title (by titleId), a value given to
 * the setter comes first. hero always looks heroId up in DataCache. None of them stores a lookup
 * result, so each read repeats it.
 */
using System.Collections.Generic;
using cn.gecko.broadcast;
using com.obrevel.xy.modules.config.dto;
using com.obrevel.xy.modules.gameonhook.dto;
using com.obrevel.xy.modules.pet.dto;
using com.obrevel.xy.modules.player.data;
using com.obrevel.xy.modules.player.data.title;

namespace com.obrevel.xy.modules.player.dto
{
    public class XYPlayerDto : GeneralResponse
    {
        public string id;
        public string nickname;
        public int grade;
        public int sceneId;
        public float x;
        public float y;
        public int moveSpeed;
        public int titleId;
        public List<int> titleIds;
        public int gender;
        public List<EquipmentDto> equipmentDtos;
        public WealthNotify wealth;
        public VipDto vip;
        public LineupDto lineupDto;
        public bool night;
        public string guildId;
        public string guildName;
        public List<PlayerBuffNotify> buffs;
        public List<int> playerPlots;
        public long exp;
        public int type;
        public int heroId;
        public int shotId;
        public int plotId;
        public int boughtPointTime;
        public int deposit;
        public PlayerConfigDto configDto;
        public int serviceId;
        public int uid;
        public PlayerDressDto dress;
        public int charm;
        public int stairId;
        public PlayerGameOnHookDto gameOnHookDto;
        public int gameOverTimes;
        public int newDepositTotal;
        public int offlineTime;
        public int iconId;

        /// <summary>
        /// While null, expGrade follows grade. Once it is set, it keeps that row even if grade
        /// changes later, so set it back to null to have it follow grade again.
        /// </summary>
        private ExpGrade _expGrade;
        // Set by the caller, or else looked up by grade on each read.
        public ExpGrade expGrade
        {
            get { return _expGrade ?? DataCache.getDtoByCls<ExpGrade>(grade); }
            set { _expGrade = value; }
        }

        private Title _title;
        // Set by the caller, or else looked up by titleId on each read.
        public Title title
        {
            get { return _title ?? DataCache.getDtoByCls<Title>(titleId); }
            set { _title = value; }
        }

        /// <summary>
        /// Unlike expGrade and title it has no setter or backing field, so it always reflects the
        /// current heroId.
        /// </summary>
        public Hero hero
        {
            get { return DataCache.getDtoByCls<Hero>(heroId); }
        }
    }
}
