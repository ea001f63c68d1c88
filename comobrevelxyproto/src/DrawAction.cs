/*
 * Defines data-only message classes that protobuf-net turns into Protocol Buffers bytes and back,
 * each mapping its properties to fixed numeric field tags. Several messages nest another message
 * in field 1 (a GameVideoAction, PropsParam_38 or GeneralResponse), and list members hold nested
 * messages such as ItemDto, PlayerSimpleCopyDto and AreaMapSceneDto, so one serialized value can
 * carry a tree of messages. No member does more than read or write its backing field, so no call
 * order is needed. Each instance keeps only its field values and a lazily created buffer that
 * holds fields the contract does not name.
 */
namespace com.obrevel.xy.proto
{
  /// <summary>
  /// The contract attribute fixes the schema name to DrawAction, so renaming the class leaves it
  /// unchanged. Peers match fields by the tag numbers 1 to 6, not by property names, so those
  /// numbers must stay as they are.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DrawAction")]
  public class DrawAction : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Holds a GameVideoAction as a nested message. It starts as null, and a null value is left out
    /// of the output instead of being written as an empty message.
    /// </summary>
    private GameVideoAction _parentDrawAction;
    private int _type = default(int);
    /// <summary>
    /// The list is readonly and created up front, so items is never null and callers add to it
    /// instead of replacing it. protobuf-net appends decoded entries into this same list, so
    /// decoding into an instance that already has items keeps the old entries in front.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ItemDto> _items = new global::System.Collections.Generic.List<ItemDto>();
    private bool _refreshable = default(bool);
    private int _refreshFee = default(int);
    private int _fallGroupId = default(int);
    /// <summary>
    /// DataFormat.Default writes the nested message length-prefixed under tag 1, and
    /// DefaultValue(null) marks null as the value to skip.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentDrawAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GameVideoAction parentDrawAction
    {
      get { return _parentDrawAction; }
      set { _parentDrawAction = value; }
    }

    /// <summary>
    /// TwosComplement writes the int as a plain varint: 5 takes one byte and 300 takes two (AC 02),
    /// but any negative value is sign-extended to 64 bits and takes ten bytes. A value of 0 matches
    /// DefaultValue and is not written, so a reader gets 0 from the field initializer.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }

    /// <summary>
    /// No IsPacked is set, so each ItemDto goes out in list order as its own tagged,
    /// length-prefixed entry under tag 3. An empty list writes nothing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"items")]
    public global::System.Collections.Generic.List<ItemDto> items
    {
      get { return _items; }
    }

    /// <summary>
    /// Only true is written. False equals the DefaultValue and is skipped, so the reader falls back
    /// to the false initializer; the attribute and the initializer must stay equal.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"refreshable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool refreshable
    {
      get { return _refreshable; }
      set { _refreshable = value; }
    }

    /// <summary>
    /// DefaultValue must stay equal to the field initializer. Suppose _refreshFee started at 10
    /// while the attribute said 0: a real fee of 0 would be skipped on write and read back as 10.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"refreshFee", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int refreshFee
    {
      get { return _refreshFee; }
      set { _refreshFee = value; }
    }

    /// <summary>
    /// Uses the same varint rule as type, so a value of 0 and an unset value look the same to the
    /// reader.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"fallGroupId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int fallGroupId
    {
      get { return _fallGroupId; }
      set { _fallGroupId = value; }
    }
    /// <summary>
    /// Stores fields whose tags this contract does not declare, so extra fields from a sender
    /// survive a decode and re-encode. It stays null until protobuf-net asks for it with
    /// createIfMissing set.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// This explicit IExtensible implementation calls Extensible.GetExtensionObject, which creates
    /// the buffer in extensionObject through the ref only when createIfMissing is true. Otherwise
    /// it returns whatever is stored, which may be null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// A flat message of four ints and a string under tags 1 to 5. None of the values are checked, so
  /// a negative times or gold passes through as a ten-byte varint.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FallDrawPrice")]
  public class FallDrawPrice : global::ProtoBuf.IExtensible
  {
    private int _id = default(int);
    private int _type = default(int);
    private int _times = default(int);
    private int _gold = default(int);
    /// <summary>
    /// The initializer and the DefaultValue on memo must agree, as with the int fields, because an
    /// absent tag 5 reads back as this initial value.
    /// </summary>
    private string _memo = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int times
    {
      get { return _times; }
      set { _times = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gold
    {
      get { return _gold; }
      set { _gold = value; }
    }

    /// <summary>
    /// Strings go out as length-prefixed UTF-8 under tag 5.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"memo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string memo
    {
      get { return _memo; }
      set { _memo = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Four ints under tags 1 to 4, each varint-encoded and omitted when 0. The class holds no rule
  /// that links exp, petExp and silver.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MonsterGrade")]
  public class MonsterGrade : global::ProtoBuf.IExtensible
  {
    private int _id = default(int);
    private int _petExp = default(int);
    private int _exp = default(int);
    private int _silver = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"petExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int petExp
    {
      get { return _petExp; }
      set { _petExp = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int exp
    {
      get { return _exp; }
      set { _exp = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"silver", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int silver
    {
      get { return _silver; }
      set { _silver = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Carries only an id under tag 1. An instance with id 0 serializes to no bytes unless its
  /// extension buffer holds unknown fields.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MonsterGradeAddition")]
  public class MonsterGradeAddition : global::ProtoBuf.IExtensible
  {
    private int _id = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Embeds a PropsParam_38 in field 1 and carries two int lists. The lists are separate repeated
  /// fields, and nothing here keeps their lengths equal or ties an entry in one to an entry in the
  /// other.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PropsParam_40")]
  public class PropsParam_40 : global::ProtoBuf.IExtensible
  {
    private PropsParam_38 _parentPropsParam_40;
    /// <summary>
    /// Both lists are readonly and never null. Decoding appends to them, so clear them before
    /// decoding into an instance again.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _needItemId = new global::System.Collections.Generic.List<int>();
    private readonly global::System.Collections.Generic.List<int> _needItemCount = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentPropsParam_40", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PropsParam_38 parentPropsParam_40
    {
      get { return _parentPropsParam_40; }
      set { _parentPropsParam_40 = value; }
    }

    /// <summary>
    /// Without IsPacked each int is written as its own tag-2 entry, so three ids cost three tag
    /// bytes plus their varints.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"needItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> needItemId
    {
      get { return _needItemId; }
    }

    [global::ProtoBuf.ProtoMember(3, Name=@"needItemCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> needItemCount
    {
      get { return _needItemCount; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// The fields use tags 1, 3, 4 and 5, and tag 2 is not declared. A new member needs a tag that
  /// neither these fields nor the peer's schema already uses.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GemGradeData")]
  public class GemGradeData : global::ProtoBuf.IExtensible
  {
    private int _id = default(int);
    private int _upgradeSilverConsume = default(int);
    private int _upgradeRate = default(int);
    private int _nextGrade = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"upgradeSilverConsume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int upgradeSilverConsume
    {
      get { return _upgradeSilverConsume; }
      set { _upgradeSilverConsume = value; }
    }

    /// <summary>
    /// upgradeRate passes through as a raw int with no range check. It must fit in 32 bits, and
    /// negatives cost ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"upgradeRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int upgradeRate
    {
      get { return _upgradeRate; }
      set { _upgradeRate = value; }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"nextGrade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int nextGrade
    {
      get { return _nextGrade; }
      set { _nextGrade = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Embeds a GeneralResponse in field 1, then carries a list of ItemDto entries, success and fail
  /// counts, silver consumed and an error text. Nothing here checks that the counts agree with the
  /// list length.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GemAutoMixResultDto")]
  public class GemAutoMixResultDto : global::ProtoBuf.IExtensible
  {
    private GeneralResponse _parentGemAutoMixResultDto;
    private readonly global::System.Collections.Generic.List<ItemDto> _items = new global::System.Collections.Generic.List<ItemDto>();
    private int _successTimes = default(int);
    private int _failTimes = default(int);
    private int _silverConsume = default(int);
    /// <summary>
    /// Kept equal to the DefaultValue on errorMsg so that an absent tag 6 reads back the same value
    /// the writer skipped.
    /// </summary>
    private string _errorMsg = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentGemAutoMixResultDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GeneralResponse parentGemAutoMixResultDto
    {
      get { return _parentGemAutoMixResultDto; }
      set { _parentGemAutoMixResultDto = value; }
    }

    /// <summary>
    /// Each ItemDto is written as its own nested message under tag 2, and decoding appends to the
    /// readonly list.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"items")]
    public global::System.Collections.Generic.List<ItemDto> items
    {
      get { return _items; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"successTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int successTimes
    {
      get { return _successTimes; }
      set { _successTimes = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"failTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int failTimes
    {
      get { return _failTimes; }
      set { _failTimes = value; }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"silverConsume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int silverConsume
    {
      get { return _silverConsume; }
      set { _silverConsume = value; }
    }

    /// <summary>
    /// Only a value that differs from DefaultValue is written. On read, a missing tag 6 leaves the
    /// initializer in place.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"errorMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string errorMsg
    {
      get { return _errorMsg; }
      set { _errorMsg = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Holds an id and a float range. No check keeps min at or below max, so a reader gets the two
  /// bounds exactly as sent.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PropertyRarity")]
  public class PropertyRarity : global::ProtoBuf.IExtensible
  {
    private int _id = default(int);
    private float _min = default(float);
    private float _max = default(float);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }

    /// <summary>
    /// FixedSize writes the float as four little-endian bytes whatever its value, so min costs five
    /// bytes with its tag byte. A value of 0.0 is skipped because it is the DefaultValue.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"min", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float min
    {
      get { return _min; }
      set { _min = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"max", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float max
    {
      get { return _max; }
      set { _max = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Carries a GeneralResponse in field 1, a keepCopyId, and the copys list of PlayerSimpleCopyDto.
  /// Each list entry has its own parent field, so the header can appear at both levels.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerCopyListDto")]
  public class PlayerCopyListDto : global::ProtoBuf.IExtensible
  {
    private GeneralResponse _parentPlayerCopyListDto;
    private int _keepCopyId = default(int);
    private readonly global::System.Collections.Generic.List<PlayerSimpleCopyDto> _copys = new global::System.Collections.Generic.List<PlayerSimpleCopyDto>();
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentPlayerCopyListDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GeneralResponse parentPlayerCopyListDto
    {
      get { return _parentPlayerCopyListDto; }
      set { _parentPlayerCopyListDto = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"keepCopyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int keepCopyId
    {
      get { return _keepCopyId; }
      set { _keepCopyId = value; }
    }

    /// <summary>
    /// Entries keep their order on the wire. Decoding appends to the list, and an empty list writes
    /// nothing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"copys", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PlayerSimpleCopyDto> copys
    {
      get { return _copys; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Serves as one entry of PlayerCopyListDto.copys and can also stand alone, since it embeds a
  /// GeneralResponse in field 1.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerSimpleCopyDto")]
  public class PlayerSimpleCopyDto : global::ProtoBuf.IExtensible
  {
    private GeneralResponse _parentPlayerSimpleCopyDto;
    private int _copyId = default(int);
    private int _lastTimes = default(int);
    private bool _hasPassedBase = default(bool);
    private int _buyVipChannengeTime = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentPlayerSimpleCopyDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GeneralResponse parentPlayerSimpleCopyDto
    {
      get { return _parentPlayerSimpleCopyDto; }
      set { _parentPlayerSimpleCopyDto = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"copyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int copyId
    {
      get { return _copyId; }
      set { _copyId = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"lastTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int lastTimes
    {
      get { return _lastTimes; }
      set { _lastTimes = value; }
    }

    /// <summary>
    /// hasPassedBase is written only when true, so false and absent read back the same.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"hasPassedBase", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool hasPassedBase
    {
      get { return _hasPassedBase; }
      set { _hasPassedBase = value; }
    }

    /// <summary>
    /// The spelling in Name does not reach the binary bytes, which carry only tag 5. Renaming the
    /// property therefore keeps encoded data compatible.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"buyVipChannengeTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int buyVipChannengeTime
    {
      get { return _buyVipChannengeTime; }
      set { _buyVipChannengeTime = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Carries a GeneralResponse header, the scenes list, a transmit flag with its cooldown and
  /// counter, and the area map and scene ids, under tags 1 to 7.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AreaMapDto")]
  public class AreaMapDto : global::ProtoBuf.IExtensible
  {
    private GeneralResponse _parentAreaMapDto;
    private readonly global::System.Collections.Generic.List<AreaMapSceneDto> _scenes = new global::System.Collections.Generic.List<AreaMapSceneDto>();
    private bool _showTransmit = default(bool);
    private int _transmitCd = default(int);
    private int _areaMapId = default(int);
    private int _sceneId = default(int);
    private int _transimitTimes = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentAreaMapDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GeneralResponse parentAreaMapDto
    {
      get { return _parentAreaMapDto; }
      set { _parentAreaMapDto = value; }
    }

    /// <summary>
    /// Each AreaMapSceneDto is a nested message under tag 2. Nothing checks that the sceneId field
    /// of this message appears in this list.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"scenes", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<AreaMapSceneDto> scenes
    {
      get { return _scenes; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"showTransmit", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool showTransmit
    {
      get { return _showTransmit; }
      set { _showTransmit = value; }
    }

    /// <summary>
    /// transmitCd is sent as a raw int whose unit this class does not fix, and 0 is omitted on the
    /// wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"transmitCd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int transmitCd
    {
      get { return _transmitCd; }
      set { _transmitCd = value; }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"areaMapId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int areaMapId
    {
      get { return _areaMapId; }
      set { _areaMapId = value; }
    }

    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"sceneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int sceneId
    {
      get { return _sceneId; }
      set { _sceneId = value; }
    }

    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"transimitTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int transimitTimes
    {
      get { return _transimitTimes; }
      set { _transimitTimes = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// A per-scene entry with its own GeneralResponse in field 1, a sceneId, and an explored flag
  /// that is written only when true.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AreaMapSceneDto")]
  public class AreaMapSceneDto : global::ProtoBuf.IExtensible
  {
    private GeneralResponse _parentAreaMapSceneDto;
    private int _sceneId = default(int);
    private bool _explored = default(bool);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentAreaMapSceneDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GeneralResponse parentAreaMapSceneDto
    {
      get { return _parentAreaMapSceneDto; }
      set { _parentAreaMapSceneDto = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"sceneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int sceneId
    {
      get { return _sceneId; }
      set { _sceneId = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"explored", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool explored
    {
      get { return _explored; }
      set { _explored = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// A flat message of five ints. fruitCount and storageFruitCount are independent fields, and no
  /// sum or limit is enforced here.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildHolyTree")]
  public class GuildHolyTree : global::ProtoBuf.IExtensible
  {
    private int _id = default(int);
    private int _assets = default(int);
    private int _maturity = default(int);
    private int _fruitCount = default(int);
    private int _storageFruitCount = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"assets", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int assets
    {
      get { return _assets; }
      set { _assets = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"maturity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int maturity
    {
      get { return _maturity; }
      set { _maturity = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"fruitCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int fruitCount
    {
      get { return _fruitCount; }
      set { _fruitCount = value; }
    }

    /// <summary>
    /// Like every int in these messages, storageFruitCount is omitted when 0 and sign-extended to
    /// ten bytes when negative.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"storageFruitCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int storageFruitCount
    {
      get { return _storageFruitCount; }
      set { _storageFruitCount = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
