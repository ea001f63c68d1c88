/*
 * Defines plain message classes that protobuf-net maps to and from the protocol buffer wire
 * format, one class per contract, with no logic beyond storing values. Each public property is
 * paired with a private backing field, and its ProtoMember tag, not its name, decides where the
 * value sits in the encoded bytes. Several classes hold another message, such as PropsParam or
 * TitleUnlockCondition, as their tag 1 field and add their own fields from tag 2 onward. Every
 * class also implements IExtensible, keeping one lazily created extension object per instance for
 * fields the serializer does not recognise. Setters perform no checks, so properties can be filled
 * in any order before serializing.
 */
namespace com.obrevel.xy.proto
{
  /// <summary>
  /// The contract Name is not written into the binary stream; only tag numbers and values are.
  /// Renaming the C# class therefore leaves encoded data readable, while Serializable separately
  /// opts the type into the runtime's own serialization.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChannelShowEquipment")]
  public class ChannelShowEquipment : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// Starts null, and because DefaultValue is also null, an unset equipmentDto is left out of the
    /// encoded message; after reading it stays null unless tag 1 was present.
    /// </summary>
    private com.obrevel.xy.proto.EquipmentDto _equipmentDto = null;
    /// <summary>
    /// Tag 1 with DataFormat.Default makes the nested EquipmentDto length-delimited: key byte 0x0A
    /// (1 shifted left by 3, OR wire type 2), then the byte length, then the nested message's
    /// bytes. Changing the tag number breaks compatibility with any peer still using 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"equipmentDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public com.obrevel.xy.proto.EquipmentDto equipmentDto
    {
      get { return _equipmentDto; }
      set { _equipmentDto = value; }
    }
    /// <summary>
    /// Tag 2 is not bound to any property in this class; data arriving under tag 2 is kept in the
    /// extension object through IExtensible rather than assigned here.
    /// </summary>
    private com.obrevel.xy.proto.ChannelTalk _channelTalk = null;
    /// <summary>
    /// Tag 3 as a nested message gives key byte 0x1A (3 shifted left by 3, OR 2); a null
    /// ChannelTalk writes nothing for this tag.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"channelTalk", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public com.obrevel.xy.proto.ChannelTalk channelTalk
    {
      get { return _channelTalk; }
      set { _channelTalk = value; }
    }
    /// <summary>
    /// Holds unrecognised fields captured while reading; it stays null until the serializer or a
    /// caller asks for it with createIfMissing set to true, so an instance that met no unknown data
    /// carries no extra object.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// The explicit interface implementation keeps this method off the class's public surface.
    /// Extensible.GetExtensionObject receives the field by ref so it can create and store the
    /// extension object in place, returning the same object on later calls.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Six properties sit under tags 1, 2, 4, 6, 7 and 8; tags 3 and 5 are not bound here, so data
  /// under them goes to the extension object.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChannelShowPet")]
  public class ChannelShowPet : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// Zero is both the initial value and the DefaultValue, so a fighting of 0 is not written and a
    /// reader cannot tell an explicit 0 from an absent field.
    /// </summary>
    private int _fighting = default(int);
    /// <summary>
    /// TwosComplement writes the int as a plain varint without zigzag: a fighting of 300 becomes
    /// key 0x08 followed by 0xAC 0x02, while a negative value takes ten bytes after the key because
    /// it is sign-extended to 64 bits.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"fighting", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int fighting
    {
      get { return _fighting; }
      set { _fighting = value; }
    }
    private int _petId = default(int);
    /// <summary>
    /// Same plain varint encoding as fighting, under key 0x10 (2 shifted left by 3, wire type 0).
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"petId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int petId
    {
      get { return _petId; }
      set { _petId = value; }
    }
    /// <summary>
    /// ct holds a ChannelTalk under tag 4, key 0x22, whereas ChannelShowEquipment puts its
    /// ChannelTalk under tag 3, so the two classes do not share a position for that message.
    /// </summary>
    private com.obrevel.xy.proto.ChannelTalk _ct = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ct", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public com.obrevel.xy.proto.ChannelTalk ct
    {
      get { return _ct; }
      set { _ct = value; }
    }
    /// <summary>
    /// String properties start as the empty string rather than null, and with a matching
    /// DefaultValue an empty playerPetId is omitted from the output; a reader that sees no tag 6
    /// keeps the initial value.
    /// </summary>
    private string _playerPetId = "";
    /// <summary>
    /// Strings are length-delimited UTF-8: key byte 0x32 for tag 6, then the byte count, then the
    /// bytes, so "p1" encodes as 32 02 70 31.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"playerPetId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string playerPetId
    {
      get { return _playerPetId; }
      set { _playerPetId = value; }
    }
    private int _petGrade = default(int);
    /// <summary>
    /// Tags 7 and 8 still fit a one-byte key, since tags 1 to 15 need only four bits beside the
    /// three wire-type bits; petGrade 2 encodes as 38 02.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"petGrade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int petGrade
    {
      get { return _petGrade; }
      set { _petGrade = value; }
    }
    private int _cultivationId = default(int);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"cultivationId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int cultivationId
    {
      get { return _cultivationId; }
      set { _cultivationId = value; }
    }
    /// <summary>
    /// Each class keeps its own extension field with the same lazy pattern; it repeats unchanged in
    /// every contract below.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// ProtoContractAttribute with its suffix is the same attribute class as ProtoContract above; C#
  /// lets the suffix be dropped, so both spellings behave identically.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"ChannelShowProp")]
  public class ChannelShowProp : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// propId under key 0x08; a value of 0 is omitted.
    /// </summary>
    private int _propId = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"propId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int propId
    {
      get { return _propId; }
      set { _propId = value; }
    }
    private com.obrevel.xy.proto.ChannelTalk _ct = null;
    /// <summary>
    /// ct here is tag 3, key 0x1A, matching where ChannelShowEquipment puts its ChannelTalk rather
    /// than the tag 4 used in ChannelShowPet.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ct", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public com.obrevel.xy.proto.ChannelTalk ct
    {
      get { return _ct; }
      set { _ct = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Holds a PropsParam at tag 1 and one int at tag 2; the class does not derive from PropsParam,
  /// so the shared values are read through parentPropsParam_38.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"PropsParam_38")]
  public class PropsParam_38 : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// A null parentPropsParam_38 is skipped on write and stays null after reading, so code
    /// reaching into the nested message has to check for null first.
    /// </summary>
    private com.obrevel.xy.proto.PropsParam _parentPropsParam_38 = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentPropsParam_38", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public com.obrevel.xy.proto.PropsParam parentPropsParam_38
    {
      get { return _parentPropsParam_38; }
      set { _parentPropsParam_38 = value; }
    }
    /// <summary>
    /// fallItemId of 5 becomes 10 05 on the wire: key 0x10 for tag 2 with wire type 0, then the
    /// single varint byte.
    /// </summary>
    private int _fallItemId = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"fallItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int fallItemId
    {
      get { return _fallItemId; }
      set { _fallItemId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Two strings at tags 1 and 2, both initialised to empty and both length-delimited.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"PlayerUpdateNicknameNotify")]
  public class PlayerUpdateNicknameNotify : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// The setter stores whatever it receives, including null, with no length or format check, so
    /// any validation of playerId happens outside this class.
    /// </summary>
    private string _playerId = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string playerId
    {
      get { return _playerId; }
      set { _playerId = value; }
    }
    /// <summary>
    /// Encoded as UTF-8, so the length prefix counts bytes, not characters: two characters from the
    /// range U+0800 to U+FFFF take three bytes each, giving key 0x12, length 0x06 and six bytes.
    /// </summary>
    private string _newNickname = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"newNickname", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string newNickname
    {
      get { return _newNickname; }
      set { _newNickname = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Two ints under tags 1 and 2; as with every int in this file, zero is omitted, so an id of 0
  /// and a missing id read back identically.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NewGuyBenefitGoldConfig")]
  public class NewGuyBenefitGoldConfig : global::ProtoBuf.IExtensible
  {
    
    private int _id = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Values above 127 need more than one varint byte: a gold of 1000 (0x3E8) encodes as 10 E8 07,
    /// the low seven bits with a continuation bit first.
    /// </summary>
    private int _gold = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gold
    {
      get { return _gold; }
      set { _gold = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Holds a GeneralResponse at tag 1 and six ints at tags 2 to 7, all with single-byte keys.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"NewGuyBenefitDto")]
  public class NewGuyBenefitDto : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// Null means tag 1 was neither set nor received; the six int properties can still carry values
    /// without it.
    /// </summary>
    private com.obrevel.xy.proto.GeneralResponse _parentNewGuyBenefitDto = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentNewGuyBenefitDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public com.obrevel.xy.proto.GeneralResponse parentNewGuyBenefitDto
    {
      get { return _parentNewGuyBenefitDto; }
      set { _parentNewGuyBenefitDto = value; }
    }
    /// <summary>
    /// The class attaches no unit or range to remainTime; a negative value is accepted and encodes
    /// as ten varint bytes after key 0x10.
    /// </summary>
    private int _remainTime = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"remainTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int remainTime
    {
      get { return _remainTime; }
      set { _remainTime = value; }
    }
    /// <summary>
    /// remainPointTimes and pointCd at tags 3 and 4 are independent fields; nothing here ties one
    /// to the other or keeps either non-negative.
    /// </summary>
    private int _remainPointTimes = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"remainPointTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int remainPointTimes
    {
      get { return _remainPointTimes; }
      set { _remainPointTimes = value; }
    }
    private int _pointCd = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"pointCd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int pointCd
    {
      get { return _pointCd; }
      set { _pointCd = value; }
    }
    /// <summary>
    /// goldTimes is not compared with maxGoldTimes; a goldTimes larger than maxGoldTimes is stored
    /// and serialized as given.
    /// </summary>
    private int _goldTimes = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"goldTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int goldTimes
    {
      get { return _goldTimes; }
      set { _goldTimes = value; }
    }
    private int _goldCd = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"goldCd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int goldCd
    {
      get { return _goldCd; }
      set { _goldCd = value; }
    }
    /// <summary>
    /// Key byte 0x38 (7 shifted left by 3), so a maxGoldTimes of 3 appears on the wire as 38 03.
    /// </summary>
    private int _maxGoldTimes = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"maxGoldTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int maxGoldTimes
    {
      get { return _maxGoldTimes; }
      set { _maxGoldTimes = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// A single bool at tag 1 makes up the whole message.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"LogonNotify")]
  public class LogonNotify : global::ProtoBuf.IExtensible
  {

    /// <summary>
    /// A bool is a one-byte varint: true gives 08 01, while false equals the default and is not
    /// written, so an empty LogonNotify message reads back as false.
    /// </summary>
    private bool _challengeRankReward = default(bool);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"challengeRankReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool challengeRankReward
    {
      get { return _challengeRankReward; }
      set { _challengeRankReward = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Three ints at tags 1 to 3 and a string at tag 4.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"GuildPlayerContributionNotify")]
  public class GuildPlayerContributionNotify : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// dayContribution, weekContribution and contributionTotal are separate values; nothing here
    /// requires day to be at most week or week at most total, and each is written only when
    /// non-zero.
    /// </summary>
    private int _dayContribution = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"dayContribution", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int dayContribution
    {
      get { return _dayContribution; }
      set { _dayContribution = value; }
    }
    private int _weekContribution = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"weekContribution", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int weekContribution
    {
      get { return _weekContribution; }
      set { _weekContribution = value; }
    }
    private int _contributionTotal = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"contributionTotal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int contributionTotal
    {
      get { return _contributionTotal; }
      set { _contributionTotal = value; }
    }
    /// <summary>
    /// playerId here is tag 4, key 0x22, unlike tag 1 in PlayerUpdateNicknameNotify, so the same
    /// property name does not mean the same wire position.
    /// </summary>
    private string _playerId = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string playerId
    {
      get { return _playerId; }
      set { _playerId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// PlayerLogonNotify and PlayerLogoutNotify share one layout, a single string at tag 1, so bytes
  /// from one parse as the other without error; only the type the reader asks for tells them apart.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"PlayerLogonNotify")]
  public class PlayerLogonNotify : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// An empty logonPlayerId is not written, leaving a zero-length message.
    /// </summary>
    private string _logonPlayerId = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"logonPlayerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string logonPlayerId
    {
      get { return _logonPlayerId; }
      set { _logonPlayerId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"PlayerLogoutNotify")]
  public class PlayerLogoutNotify : global::ProtoBuf.IExtensible
  {

    /// <summary>
    /// Same encoding as logonPlayerId: key 0x0A, then the UTF-8 byte length and the bytes.
    /// </summary>
    private string _logoutPlayerId = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"logoutPlayerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string logoutPlayerId
    {
      get { return _logoutPlayerId; }
      set { _logoutPlayerId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// The TitleUnlockCondition_ classes below share one shape, a TitleUnlockCondition at tag 1 and
  /// one int at tag 2 with key 0x10; as distinct types, the reader must be told which one to
  /// decode, since the bytes alone do not say.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"TitleUnlockCondition_10")]
  public class TitleUnlockCondition_10 : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// On write protobuf-net emits members in ascending tag order, so the nested message comes
    /// before propId; on read the fields may arrive in either order.
    /// </summary>
    private com.obrevel.xy.proto.TitleUnlockCondition _parentTitleUnlockCondition_10 = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentTitleUnlockCondition_10", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public com.obrevel.xy.proto.TitleUnlockCondition parentTitleUnlockCondition_10
    {
      get { return _parentTitleUnlockCondition_10; }
      set { _parentTitleUnlockCondition_10 = value; }
    }
    /// <summary>
    /// A propId of 0 is omitted, so such a condition serializes to the nested message alone, or to
    /// nothing if that is null too.
    /// </summary>
    private int _propId = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"propId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int propId
    {
      get { return _propId; }
      set { _propId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Same two-field shape, with missionId as the tag 2 int.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"TitleUnlockCondition_4")]
  public class TitleUnlockCondition_4 : global::ProtoBuf.IExtensible
  {
    
    private com.obrevel.xy.proto.TitleUnlockCondition _parentTitleUnlockCondition_4 = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentTitleUnlockCondition_4", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public com.obrevel.xy.proto.TitleUnlockCondition parentTitleUnlockCondition_4
    {
      get { return _parentTitleUnlockCondition_4; }
      set { _parentTitleUnlockCondition_4 = value; }
    }
    private int _missionId = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"missionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int missionId
    {
      get { return _missionId; }
      set { _missionId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Same two-field shape, with winStreak as the tag 2 int.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"TitleUnlockCondition_5")]
  public class TitleUnlockCondition_5 : global::ProtoBuf.IExtensible
  {
    
    private com.obrevel.xy.proto.TitleUnlockCondition _parentTitleUnlockCondition_5 = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentTitleUnlockCondition_5", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public com.obrevel.xy.proto.TitleUnlockCondition parentTitleUnlockCondition_5
    {
      get { return _parentTitleUnlockCondition_5; }
      set { _parentTitleUnlockCondition_5 = value; }
    }
    /// <summary>
    /// A winStreak of 10 adds 10 0A after the nested message.
    /// </summary>
    private int _winStreak = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"winStreak", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int winStreak
    {
      get { return _winStreak; }
      set { _winStreak = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Same two-field shape, with winTimes as the tag 2 int.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"TitleUnlockCondition_6")]
  public class TitleUnlockCondition_6 : global::ProtoBuf.IExtensible
  {
    
    private com.obrevel.xy.proto.TitleUnlockCondition _parentTitleUnlockCondition_6 = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentTitleUnlockCondition_6", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public com.obrevel.xy.proto.TitleUnlockCondition parentTitleUnlockCondition_6
    {
      get { return _parentTitleUnlockCondition_6; }
      set { _parentTitleUnlockCondition_6 = value; }
    }
    /// <summary>
    /// Any int is accepted, including negatives, which cost ten varint bytes under TwosComplement.
    /// </summary>
    private int _winTimes = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"winTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int winTimes
    {
      get { return _winTimes; }
      set { _winTimes = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Same two-field shape, with times as the tag 2 int.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"TitleUnlockCondition_7")]
  public class TitleUnlockCondition_7 : global::ProtoBuf.IExtensible
  {
    
    private com.obrevel.xy.proto.TitleUnlockCondition _parentTitleUnlockCondition_7 = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentTitleUnlockCondition_7", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public com.obrevel.xy.proto.TitleUnlockCondition parentTitleUnlockCondition_7
    {
      get { return _parentTitleUnlockCondition_7; }
      set { _parentTitleUnlockCondition_7 = value; }
    }
    /// <summary>
    /// Shares key 0x10 with the tag 2 ints of the sibling classes, so a stream's bytes do not show
    /// which of them produced it.
    /// </summary>
    private int _times = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int times
    {
      get { return _times; }
      set { _times = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Same two-field shape, with continueCheckInTimes as the tag 2 int.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"TitleUnlockCondition_8")]
  public class TitleUnlockCondition_8 : global::ProtoBuf.IExtensible
  {
    
    private com.obrevel.xy.proto.TitleUnlockCondition _parentTitleUnlockCondition_8 = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentTitleUnlockCondition_8", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public com.obrevel.xy.proto.TitleUnlockCondition parentTitleUnlockCondition_8
    {
      get { return _parentTitleUnlockCondition_8; }
      set { _parentTitleUnlockCondition_8 = value; }
    }
    /// <summary>
    /// 128 is the smallest value that needs two varint bytes, encoding as 10 80 01.
    /// </summary>
    private int _continueCheckInTimes = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"continueCheckInTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int continueCheckInTimes
    {
      get { return _continueCheckInTimes; }
      set { _continueCheckInTimes = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Same two-field shape, with level as the tag 2 int.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"TitleUnlockCondition_9")]
  public class TitleUnlockCondition_9 : global::ProtoBuf.IExtensible
  {
    
    private com.obrevel.xy.proto.TitleUnlockCondition _parentTitleUnlockCondition_9 = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentTitleUnlockCondition_9", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public com.obrevel.xy.proto.TitleUnlockCondition parentTitleUnlockCondition_9
    {
      get { return _parentTitleUnlockCondition_9; }
      set { _parentTitleUnlockCondition_9 = value; }
    }
    /// <summary>
    /// A level of 1 encodes as 10 01; a level of 0 is left out of the output.
    /// </summary>
    private int _level = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Holds a SystemNotify at tag 1, two ints at tags 2 and 3 and a nested PlayerInfoNotify at tag
  /// 4.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"SystemNoticeNotify_14")]
  public class SystemNoticeNotify_14 : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// Nested SystemNotify under key 0x0A; null leaves tag 1 out entirely.
    /// </summary>
    private com.obrevel.xy.proto.SystemNotify _parentSystemNoticeNotify_14 = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentSystemNoticeNotify_14", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public com.obrevel.xy.proto.SystemNotify parentSystemNoticeNotify_14
    {
      get { return _parentSystemNoticeNotify_14; }
      set { _parentSystemNoticeNotify_14 = value; }
    }
    /// <summary>
    /// petId and propId at tags 2 and 3 are independent; both may be set, and either one left at 0
    /// is omitted.
    /// </summary>
    private int _petId = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"petId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int petId
    {
      get { return _petId; }
      set { _petId = value; }
    }
    private int _propId = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"propId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int propId
    {
      get { return _propId; }
      set { _propId = value; }
    }
    /// <summary>
    /// A second nested message, key 0x22, length-prefixed like the first; a null playerInfo is not
    /// written and reads back as null.
    /// </summary>
    private com.obrevel.xy.proto.PlayerInfoNotify _playerInfo = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"playerInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public com.obrevel.xy.proto.PlayerInfoNotify playerInfo
    {
      get { return _playerInfo; }
      set { _playerInfo = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Field for field like PropsParam_38, except that the tag 2 int is fallPetId; both classes
  /// encode to the same byte layout.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"PropsParam_39")]
  public class PropsParam_39 : global::ProtoBuf.IExtensible
  {

    private com.obrevel.xy.proto.PropsParam _parentPropsParam_39 = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentPropsParam_39", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public com.obrevel.xy.proto.PropsParam parentPropsParam_39
    {
      get { return _parentPropsParam_39; }
      set { _parentPropsParam_39 = value; }
    }
    /// <summary>
    /// A fallPetId of 0 is omitted, so the message then carries only the nested PropsParam.
    /// </summary>
    private int _fallPetId = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"fallPetId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int fallPetId
    {
      get { return _fallPetId; }
      set { _fallPetId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Holds only a GameVideoTargetState at tag 1 and has no field of its own.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"AbsorbDamageState")]
  public class AbsorbDamageState : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// With this property null the instance serializes to zero bytes, and reading zero bytes gives
    /// an instance whose property is null.
    /// </summary>
    private com.obrevel.xy.proto.GameVideoTargetState _parentAbsorbDamageState = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentAbsorbDamageState", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public com.obrevel.xy.proto.GameVideoTargetState parentAbsorbDamageState
    {
      get { return _parentAbsorbDamageState; }
      set { _parentAbsorbDamageState = value; }
    }
    /// <summary>
    /// When reading, any tag other than 1 is captured in this extension object, since tag 1 is the
    /// only bound member.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
