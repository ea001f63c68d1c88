/*
 * Defines protobuf-net message contracts for guild data: position settings, upgrade levels, a
 * new-member notice, pending applicants, guild summaries and a full guild snapshot. Each class
 * keeps its values in private fields, which public properties read and write, and the ProtoMember
 * tag numbers decide where each value sits on the wire. Larger messages nest smaller ones:
 * GuildDto embeds a GuildBaseDto, and GuildBaseDto and GuildApprovalPlayerDto each embed a
 * GeneralResponse, every one at tag 1. Every class also keeps an extension object, so fields it
 * does not declare are retained when a message is decoded and re-encoded.
 */
namespace com.obrevel.xy.proto
{
    /// <summary>
    /// Message with one int per setting plus a name, all under tags 1 to 17. On the wire only the
    /// tag numbers identify fields, not the property names or the Name strings, so renaming a
    /// property is harmless but renumbering a tag breaks decoding of data written with the old
    /// number. Tags 1 to 15 use a one-byte field key; tags 16 and 17 need two bytes each.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildPosition")]
    public class GuildPosition : global::ProtoBuf.IExtensible
    {
        public GuildPosition() {}
        
        /// <summary>
        /// TwosComplement writes a plain varint. id = 5 encodes as the key byte 0x08 (tag 1, varint
        /// wire type) followed by 0x05, two bytes in all; a negative value such as -1 costs ten
        /// bytes plus the key, because it is sign-extended to 64 bits.
        /// </summary>
        private int _id = default(int);
        /// <summary>
        /// The DefaultValue attribute tells protobuf-net to skip the field whenever it equals 0, so
        /// a zero id is absent from the output and decodes back to the initializer's 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// Starts as "" rather than null, so a message without tag 2 still yields an empty string
        /// after decoding. A null assigned here is not written, and reading the message back gives
        /// "" again.
        /// </summary>
        private string _name = "";
        /// <summary>
        /// Strings use the length-delimited wire type: key byte 0x12, a varint byte count, then the
        /// UTF-8 bytes; a value equal to "" is omitted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        /// <summary>
        /// Tags 3 to 13 share one pattern: each is an int that goes out only when it is nonzero, so
        /// a receiver cannot tell an explicit 0 from a field that was never set.
        /// </summary>
        private int _isUpGrade = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"isUpGrade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int isUpGrade
        {
            get { return _isUpGrade; }
            set { _isUpGrade = value; }
        }
        private int _isUpNotice = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"isUpNotice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int isUpNotice
        {
            get { return _isUpNotice; }
            set { _isUpNotice = value; }
        }
        private int _isApproval = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"isApproval", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int isApproval
        {
            get { return _isApproval; }
            set { _isApproval = value; }
        }
        private int _isAppointPosition = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"isAppointPosition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int isAppointPosition
        {
            get { return _isAppointPosition; }
            set { _isAppointPosition = value; }
        }
        private int _isInvita = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"isInvita", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int isInvita
        {
            get { return _isInvita; }
            set { _isInvita = value; }
        }
        private int _isExpel = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"isExpel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int isExpel
        {
            get { return _isExpel; }
            set { _isExpel = value; }
        }
        private int _isTransferBoss = default(int);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"isTransferBoss", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int isTransferBoss
        {
            get { return _isTransferBoss; }
            set { _isTransferBoss = value; }
        }
        private int _isLeave = default(int);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"isLeave", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int isLeave
        {
            get { return _isLeave; }
            set { _isLeave = value; }
        }
        /// <summary>
        /// The name idDismiss differs from the is-prefix of its neighbours, but only tag 11 matters
        /// on the wire; renaming the property would not change the encoding.
        /// </summary>
        private int _idDismiss = default(int);
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"idDismiss", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int idDismiss
        {
            get { return _idDismiss; }
            set { _idDismiss = value; }
        }
        private int _isEnterScene = default(int);
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"isEnterScene", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int isEnterScene
        {
            get { return _isEnterScene; }
            set { _isEnterScene = value; }
        }
        private int _isDonate = default(int);
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"isDonate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int isDonate
        {
            get { return _isDonate; }
            set { _isDonate = value; }
        }
        /// <summary>
        /// Both limits share the same zero-is-omitted rule, so a limit of 0 arrives exactly like a
        /// limit that was never sent.
        /// </summary>
        private int _playersLimit = default(int);
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"playersLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int playersLimit
        {
            get { return _playersLimit; }
            set { _playersLimit = value; }
        }
        private int _dayDonatelimit = default(int);
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"dayDonatelimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int dayDonatelimit
        {
            get { return _dayDonatelimit; }
            set { _dayDonatelimit = value; }
        }
        /// <summary>
        /// Tag 16 is the first in this class past 15, so its key takes two varint bytes: (16
        /// &lt;&lt; 3) | 0 = 128, written as 0x80 0x01.
        /// </summary>
        private int _isHolyTreeUpGrade = default(int);
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"isHolyTreeUpGrade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int isHolyTreeUpGrade
        {
            get { return _isHolyTreeUpGrade; }
            set { _isHolyTreeUpGrade = value; }
        }
        /// <summary>
        /// Tag 17 gives the key (17 &lt;&lt; 3) | 0 = 136, encoded as 0x88 0x01 before the value
        /// bytes.
        /// </summary>
        private int _ally = default(int);
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"ally", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ally
        {
            get { return _ally; }
            set { _ally = value; }
        }
        /// <summary>
        /// Holds fields from the input whose tags this class does not declare. It stays null until
        /// protobuf-net asks for it with createIfMissing set to true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Explicit interface implementation, so it is reachable only through an IExtensible
		/// reference. It hands the field by ref to Extensible.GetExtensionObject, which creates and
		/// stores the object when asked; when createIfMissing is false it may return null.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
	
    /// <summary>
    /// Upgrade record keyed by id with capacity, cost and two strings. The tags skip 2 and run 1,
    /// 3, 4, 5, 6. A tag 2 arriving from the sender is not bound to any property and lands in the
    /// extension object instead.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildUpGrade")]
    public class GuildUpGrade : global::ProtoBuf.IExtensible
    {
        public GuildUpGrade() {}
        
        private int _id = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// Tag 3 follows tag 1 directly; moving capacity to tag 2 would make it unreadable to any
        /// sender that still writes it under tag 3.
        /// </summary>
        private int _capacity = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"capacity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int capacity
        {
            get { return _capacity; }
            set { _capacity = value; }
        }
        /// <summary>
        /// Both strings start as "" and are omitted when empty, so an upgrade without them decodes
        /// with empty strings, never null.
        /// </summary>
        private string _attachEffect = "";
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"attachEffect", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string attachEffect
        {
            get { return _attachEffect; }
            set { _attachEffect = value; }
        }
        /// <summary>
        /// Zero is not written, so a free upgrade and a message without this field decode to the
        /// same 0.
        /// </summary>
        private int _consumeGuildAssets = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"consumeGuildAssets", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int consumeGuildAssets
        {
            get { return _consumeGuildAssets; }
            set { _consumeGuildAssets = value; }
        }
        private string _channelMsg = "";
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"channelMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string channelMsg
        {
            get { return _channelMsg; }
            set { _channelMsg = value; }
        }
        /// <summary>
        /// Keeps unknown fields, such as a stray tag 2, so they survive a decode and re-encode of
        /// this message.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
	
    /// <summary>
    /// Pairs one GuildPlayerDto with the guild id it applies to.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildAddPlayerNotify")]
    public class GuildAddPlayerNotify : global::ProtoBuf.IExtensible
    {
        public GuildAddPlayerNotify() {}
        
        /// <summary>
        /// Nested messages use the length-delimited wire type. A null reference is simply not
        /// written, and if tag 1 is missing the property stays null after decoding, so readers must
        /// check it before use.
        /// </summary>
        private GuildPlayerDto _newPlayerDto = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"newPlayerDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GuildPlayerDto newPlayerDto
        {
            get { return _newPlayerDto; }
            set { _newPlayerDto = value; }
        }
        /// <summary>
        /// Kept as a string, unlike the numeric ids in the other messages; empty means tag 2 was
        /// not sent.
        /// </summary>
        private string _guildId = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"guildId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string guildId
        {
            get { return _guildId; }
            set { _guildId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One pending applicant: the embedded response at tag 1, then the player's id, nick name,
    /// grade, approval time and gender.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildApprovalPlayerDto")]
    public class GuildApprovalPlayerDto : global::ProtoBuf.IExtensible
    {
        public GuildApprovalPlayerDto() {}
        
        /// <summary>
        /// Tag 1 carries a whole GeneralResponse as a nested message; it is null by default and is
        /// absent from the output while null.
        /// </summary>
        private GeneralResponse _parentGuildApprovalPlayerDto = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentGuildApprovalPlayerDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GeneralResponse parentGuildApprovalPlayerDto
        {
            get { return _parentGuildApprovalPlayerDto; }
            set { _parentGuildApprovalPlayerDto = value; }
        }
        private string _playerId = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string playerId
        {
            get { return _playerId; }
            set { _playerId = value; }
        }
        private string _nickName = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nickName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string nickName
        {
            get { return _nickName; }
            set { _nickName = value; }
        }
        private int _grade = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"grade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int grade
        {
            get { return _grade; }
            set { _grade = value; }
        }
        /// <summary>
        /// A long with TwosComplement, so values up to 2^63 - 1 fit; the varint grows by one byte
        /// for every seven significant bits, and 0 is omitted.
        /// </summary>
        private long _approvalTime = default(long);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"approvalTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long approvalTime
        {
            get { return _approvalTime; }
            set { _approvalTime = value; }
        }
        /// <summary>
        /// Plain int with zero omitted; no range is enforced here, so any int value is accepted on
        /// both encode and decode.
        /// </summary>
        private int _gender = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"gender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int gender
        {
            get { return _gender; }
            set { _gender = value; }
        }
        /// <summary>
        /// Unknown tags in an applicant record are kept here and written back out when the record
        /// is serialized again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Guild summary: the embedded GeneralResponse at tag 1, then identity, grade, rank, the boss's
    /// id and nick name, capacity, assets, notice and scene id under tags 2 to 11.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildBaseDto")]
    public class GuildBaseDto : global::ProtoBuf.IExtensible
    {
        public GuildBaseDto() {}
        
        /// <summary>
        /// Null by default and skipped while null, so a summary may travel without any response
        /// part at all.
        /// </summary>
        private GeneralResponse _parentGuildBaseDto = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentGuildBaseDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GeneralResponse parentGuildBaseDto
        {
            get { return _parentGuildBaseDto; }
            set { _parentGuildBaseDto = value; }
        }
        private string _guildId = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"guildId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string guildId
        {
            get { return _guildId; }
            set { _guildId = value; }
        }
        private string _guildName = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"guildName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string guildName
        {
            get { return _guildName; }
            set { _guildName = value; }
        }
        private int _grade = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"grade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int grade
        {
            get { return _grade; }
            set { _grade = value; }
        }
        private int _rank = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rank
        {
            get { return _rank; }
            set { _rank = value; }
        }
        /// <summary>
        /// The boss is given by id and nick name as strings; both fall back to "" when absent.
        /// </summary>
        private string _bossId = "";
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"bossId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string bossId
        {
            get { return _bossId; }
            set { _bossId = value; }
        }
        private string _bossNickName = "";
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"bossNickName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string bossNickName
        {
            get { return _bossNickName; }
            set { _bossNickName = value; }
        }
        private int _capacity = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"capacity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int capacity
        {
            get { return _capacity; }
            set { _capacity = value; }
        }
        /// <summary>
        /// An int, so the largest value it can carry is 2,147,483,647; 0 is omitted like every
        /// other int here.
        /// </summary>
        private int _assets = default(int);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"assets", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int assets
        {
            get { return _assets; }
            set { _assets = value; }
        }
        private string _notice = "";
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"notice", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string notice
        {
            get { return _notice; }
            set { _notice = value; }
        }
        /// <summary>
        /// Tag 11 still fits a one-byte key, (11 &lt;&lt; 3) | 0 = 88, or 0x58.
        /// </summary>
        private int _guildSceneId = default(int);
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"guildSceneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int guildSceneId
        {
            get { return _guildSceneId; }
            set { _guildSceneId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Full guild view: the GuildBaseDto summary at tag 1 plus five repeated fields for members,
    /// applicants, alliances, alliance applications and alliance ids.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildDto")]
    public class GuildDto : global::ProtoBuf.IExtensible
    {
        public GuildDto() {}
        
        /// <summary>
        /// The summary, with its own nested GeneralResponse, sits one level down here; reading a
        /// guild name from a GuildDto goes through parentGuildDto, which is null if tag 1 was
        /// absent.
        /// </summary>
        private GuildBaseDto _parentGuildDto = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentGuildDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GuildBaseDto parentGuildDto
        {
            get { return _parentGuildDto; }
            set { _parentGuildDto = value; }
        }
        /// <summary>
        /// The list is readonly with no setter, so protobuf-net fills the existing instance by
        /// adding each decoded item. Merging into an object that already has entries appends to
        /// them, so the caller must Clear it first to replace the contents. An empty list writes
        /// nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<GuildPlayerDto> _players = new global::System.Collections.Generic.List<GuildPlayerDto>();
        /// <summary>
        /// No IsRequired or DefaultValue here: a repeated field writes one tag 2 entry per element,
        /// so three members produce three length-delimited entries in order.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"players", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<GuildPlayerDto> players
        {
            get { return _players; }
        }
  
        /// <summary>
        /// Same append-on-decode rule as players; element order matches the order the sender wrote.
        /// </summary>
        private readonly global::System.Collections.Generic.List<GuildApprovalPlayerDto> _approvalPlayers = new global::System.Collections.Generic.List<GuildApprovalPlayerDto>();
        [global::ProtoBuf.ProtoMember(3, Name=@"approvalPlayers", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<GuildApprovalPlayerDto> approvalPlayers
        {
            get { return _approvalPlayers; }
        }
  
        /// <summary>
        /// alliances and approvalAlliances share the element type but have separate tags 4 and 5,
        /// so entries decoded from one tag never appear in the other list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<SimpleGuildDto> _alliances = new global::System.Collections.Generic.List<SimpleGuildDto>();
        [global::ProtoBuf.ProtoMember(4, Name=@"alliances", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SimpleGuildDto> alliances
        {
            get { return _alliances; }
        }
  
        private readonly global::System.Collections.Generic.List<SimpleGuildDto> _approvalAlliances = new global::System.Collections.Generic.List<SimpleGuildDto>();
        [global::ProtoBuf.ProtoMember(5, Name=@"approvalAlliances", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SimpleGuildDto> approvalAlliances
        {
            get { return _approvalAlliances; }
        }
  
        /// <summary>
        /// Without IsPacked, every long is written as its own key plus varint, so ids 7 and 300
        /// take 1+1 and 1+2 bytes, five in total. Duplicates are kept as separate entries.
        /// </summary>
        private readonly global::System.Collections.Generic.List<long> _applyAllianceIds = new global::System.Collections.Generic.List<long>();
        [global::ProtoBuf.ProtoMember(6, Name=@"applyAllianceIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<long> applyAllianceIds
        {
            get { return _applyAllianceIds; }
        }
        /// <summary>
        /// Unknown fields of the full guild message are kept here, separate from those of the
        /// nested summary, which has its own extension object.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
