/*
 * A reduced player record next to XYPlayerDto, with position (sceneId, x, y), looks, vip, dress,
 * guild and title data. Only title has logic: a value given to its setter wins, or else titleId is
 * looked up through DataCache on every read. titleId and the titleIds list are separate fields,
 * and nothing ties one to the other.
 */
using System.Collections.Generic;
using cn.gecko.broadcast;
using com.obrevel.xy.modules.player.data.title;

namespace com.obrevel.xy.modules.player.dto
{
    public class SimpleXYPlayerDto : GeneralResponse
    {
        public string id;
        public string nickname;
        public int grade;
        public float x;
        public float y;
        public int sceneId;
        public int moveSpeed;
        public int gender;
        public int heroId;
        public VipDto vip;
        public int escortId;
        public bool gm;
        public bool game;
        public int shotId;
        public int followPetId;
        public int titleId;
        public List<int> titleIds;
        public bool instructor;
        public PlayerDressDto dress;
        public int charm;
        public string guildId;
        public string guildName;
        public int position;

        /// <summary>
        /// Null until the setter runs; setting it back to null restores the titleId lookup.
        /// </summary>
        private Title _title;
        // Set by the caller, or else looked up by titleId on each read.
        public Title title
        {
            get { return _title ?? DataCache.getDtoByCls<Title>(titleId); }
            set { _title = value; }
        }
    }
}
