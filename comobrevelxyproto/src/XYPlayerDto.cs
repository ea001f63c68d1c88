/*
 * Declares the fuller protobuf-net player message: scalar fields, strings, four lists (two of
 * ints, two of messages) and many nested messages such as wealth, VIP, lineup, mount, config,
 * dress and on-hook state. Each property is bound to a fixed tag number, and optional values equal
 * to their DefaultValue are skipped on write. After a read, a skipped field keeps its initializer.
 * Lists have no setters, so a reader appends into the instance's own lists. Shared names use
 * different tags than in SimpleXYPlayerDto; for example, x is 6 here but 5 there, so the two
 * encodings are not interchangeable.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
    [Serializable, ProtoContract(Name = @"XYPlayerDto")]
    public class XYPlayerDto : IExtensible
    {

        /// <summary>
        /// A nested GeneralResponse at tag 1. Like the other message-typed fields, it is written
        /// only when non-null, as a length-prefixed sub-message.
        /// </summary>
        private GeneralResponse _parentXYPlayerDto = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"parentXYPlayerDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public GeneralResponse parentXYPlayerDto
        {
            get { return _parentXYPlayerDto; }
            set { _parentXYPlayerDto = value; }
        }
        /// <summary>
        /// The initializer and DefaultValue are both the empty string, so an unset id stays empty
        /// on both sides without being sent.
        /// </summary>
        private string _id = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _nickname = "";
        [DefaultValue("")]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"nickname", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string nickname
        {
            get { return _nickname; }
            set { _nickname = value; }
        }
        private int _grade = default(int);
        [DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"grade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int grade
        {
            get { return _grade; }
            set { _grade = value; }
        }
        /// <summary>
        /// sceneId sits at tag 5 here and at tag 7 in SimpleXYPlayerDto. SimpleXYPlayerDto writes a
        /// fixed 32-bit float under tag 5, so reading its bytes as this type gives a wire-type
        /// clash.
        /// </summary>
        private int _sceneId = default(int);
        [DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"sceneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int sceneId
        {
            get { return _sceneId; }
            set { _sceneId = value; }
        }
        /// <summary>
        /// FixedSize stores each coordinate as 4 bytes. 0 matches the default and is skipped, so a
        /// player at 0,0 sends neither coordinate.
        /// </summary>
        private float _x = default(float);
        [DefaultValue(default(float))]
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"x", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float x
        {
            get { return _x; }
            set { _x = value; }
        }
        private float _y = default(float);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"y", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float y
        {
            get { return _y; }
            set { _y = value; }
        }
        private int _moveSpeed = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"moveSpeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int moveSpeed
        {
            get { return _moveSpeed; }
            set { _moveSpeed = value; }
        }
        private int _titleId = default(int);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"titleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int titleId
        {
            get { return _titleId; }
            set { _titleId = value; }
        }
        /// <summary>
        /// Repeated int field without packing. For example, titles 3, 7 and 9 are written as three
        /// separate key-and-varint pairs of two bytes each, six bytes in total.
        /// </summary>
        private readonly List<int> _titleIds = new List<int>();
        [global::ProtoBuf.ProtoMember(10, Name = @"titleIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> titleIds
        {
            get { return _titleIds; }
        }

        private int _gender = default(int);
        [DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"gender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int gender
        {
            get { return _gender; }
            set { _gender = value; }
        }

        /// <summary>
        /// The list is created once and exposed without a setter. Each EquipmentDto is written as
        /// its own length-prefixed entry under tag 12, and a reader appends decoded entries to this
        /// list, so reading into a reused instance accumulates equipment.
        /// </summary>
        private readonly List<EquipmentDto> _equipmentDtos = new List<EquipmentDto>();
        [global::ProtoBuf.ProtoMember(12, Name = @"equipmentDtos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<EquipmentDto> equipmentDtos
        {
            get { return _equipmentDtos; }
        }

        /// <summary>
        /// Embeds the WealthNotify message, so its seven int fields travel inside this message's
        /// tag 13 payload. Null after a read means tag 13 was absent.
        /// </summary>
        private WealthNotify _wealth = null;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"wealth", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public WealthNotify wealth
        {
            get { return _wealth; }
            set { _wealth = value; }
        }

        private VipDto _vip = null;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"vip", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public VipDto vip
        {
            get { return _vip; }
            set { _vip = value; }
        }

        private LineupDto _lineupDto = null;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"lineupDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public LineupDto lineupDto
        {
            get { return _lineupDto; }
            set { _lineupDto = value; }
        }

        /// <summary>
        /// A bool varint, written only when true because false is the default.
        /// </summary>
        private bool _night = default(bool);
        [DefaultValue(default(bool))]
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"night", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool night
        {
            get { return _night; }
            set { _night = value; }
        }

        private string _guildId = "";
        [DefaultValue("")]
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"guildId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string guildId
        {
            get { return _guildId; }
            set { _guildId = value; }
        }

        private string _guildName = "";
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"guildName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string guildName
        {
            get { return _guildName; }
            set { _guildName = value; }
        }

        //角色身上的BUFF
        private readonly List<PlayerBuffNotify> _buffs = new List<PlayerBuffNotify>();
        /// <summary>
        /// Each buff is a nested PlayerBuffNotify message under tag 19. The key is 19×8+2 = 154,
        /// which needs two bytes, so every buff costs two key bytes plus its length prefix and
        /// body.
        /// </summary>
        [global::ProtoBuf.ProtoMember(19, Name=@"buffs", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<PlayerBuffNotify> buffs
        {
            get { return _buffs; }
        }

        //玩家占领的地盘
        private readonly List<int> _playerPlots = new List<int>();
        /// <summary>
        /// Plot ids are unpacked varints under tag 20, with one key per element. An empty list
        /// writes nothing and reads back empty.
        /// </summary>
        [global::ProtoBuf.ProtoMember(20, Name = @"playerPlots", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> playerPlots
        {
            get { return _playerPlots; }
        }

        /// <summary>
        /// The only 64-bit field here. TwosComplement makes it an int64 varint, so an exp of
        /// 1,000,000 takes three bytes, and values past the int range still fit.
        /// </summary>
        private long _exp = default(long);
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name = @"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long exp
        {
            get { return _exp; }
            set { _exp = value; }
        }

        private PlayerMountDto _mountDto;
        [DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"mountDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public PlayerMountDto mountDto
        {
            get { return _mountDto; }
            set { _mountDto = value; }
        }

	    private int _type = default(int);
        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// heroId and shotId use tags 24 and 25 here but 10 and 15 in SimpleXYPlayerDto, so moving
        /// data between the two types must go property by property rather than by reusing bytes.
        /// </summary>
        private int _heroId = default(int);
        [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"heroId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int heroId
        {
            get { return _heroId; }
            set { _heroId = value; }
        }

        private int _shotId = default(int);
        [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"shotId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int shotId
        {
            get { return _shotId; }
            set { _shotId = value; }
        }

        private int _plotId = default(int);
        [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"plotId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int plotId
        {
            get { return _plotId; }
            set { _plotId = value; }
        }

        private int _boughtPointTime = default(int);
        [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"boughtPointTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int boughtPointTime
        {
            get { return _boughtPointTime; }
            set { _boughtPointTime = value; }
        }
        /// <summary>
        /// This field has no explicit initializer but starts at 0, matching its DefaultValue. Tag
        /// 28 is not used between boughtPointTime and deposit, so data under tag 28 falls into the
        /// extension object.
        /// </summary>
        private int _deposit;
        [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name = @"deposit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int deposit
        {
            get { return _deposit; }
            set { _deposit = value; }
        }

        /// <summary>
        /// On a fresh instance, a reader that meets tag 30 sets this to a PlayerConfigDto built
        /// from the payload. It stays null if tag 30 never arrives.
        /// </summary>
        private PlayerConfigDto _configDto = null;
        [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name = @"configDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public PlayerConfigDto configDto
        {
            get { return _configDto; }
            set { _configDto = value; }
        }

        private int _serviceId = default(int);
        [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name = @"serviceId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int serviceId
        {
            get { return _serviceId; }
            set { _serviceId = value; }
        }

        private int _uid = default(int);
        [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name = @"uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int uid
        {
            get { return _uid; }
            set { _uid = value; }
        }

        /// <summary>
        /// Tag 33 is skipped before dress, so, as with 28, a field carrying tag 33 is kept in the
        /// extension object rather than bound here.
        /// </summary>
        private PlayerDressDto _dress;
        [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"dress", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public PlayerDressDto dress
        {
            get { return _dress; }
            set { _dress = value; }
        }

        private int _charm = default(int);
        [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name = @"charm", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int charm
        {
            get { return _charm; }
            set { _charm = value; }
        }

        private int _stairId = default(int);
        [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name = @"stairId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int stairId
        {
            get { return _stairId; }
            set { _stairId = value; }
        }

        /// <summary>
        /// A null gameOnHookDto is not written. A non-null but empty one is written as tag 37 with
        /// a zero length, so the reader sees an empty object rather than null.
        /// </summary>
        private PlayerGameOnHookDto _gameOnHookDto = null;
        [global::ProtoBuf.ProtoMember(37, IsRequired = false, Name = @"gameOnHookDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public PlayerGameOnHookDto gameOnHookDto
        {
            get { return _gameOnHookDto; }
            set { _gameOnHookDto = value; }
        }

        private int _gameOverTimes = default(int);
        [global::ProtoBuf.ProtoMember(38, IsRequired = false, Name = @"gameOverTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int gameOverTimes
        {
            get { return _gameOverTimes; }
            set { _gameOverTimes = value; }
        }

        private int _newDepositTotal;
        [global::ProtoBuf.ProtoMember(39, IsRequired = false, Name = @"newDepositTotal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int newDepositTotal
        {
            get { return _newDepositTotal; }
            set { _newDepositTotal = value; }
        }

        /// <summary>
        /// offlineTime and iconId are int32 varints left out when 0. iconId's field has no
        /// initializer but still starts at 0, matching its default.
        /// </summary>
        private int _offlineTime = default(int);
        [global::ProtoBuf.ProtoMember(40, IsRequired = false, Name = @"offlineTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int offlineTime
        {
            get { return _offlineTime; }
            set { _offlineTime = value; }
        }

        private int _iconId;
        [global::ProtoBuf.ProtoMember(41, IsRequired = false, Name = @"iconId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int iconId
        {
            get { return _iconId; }
            set { _iconId = value; }
        }
     
		/// <summary>
		/// Storage for fields whose tags match no property (for example 28 or 33). It is filled
		/// while reading and written back when this object is serialized again, and
		/// GetExtensionObject allocates it only when createIfMissing is true.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
