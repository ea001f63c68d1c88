/*
 * Protocol-buffer message contracts, read and written by protobuf-net, for a Cornucopia record
 * with player-side progress lists and for a boss activity: its scene and info snapshots,
 * per-player entries, rank bonuses, and the notifications for entering, beginning, ending, boss
 * updates, top-list updates and player-count updates. Each class holds data only: scalar
 * properties over backing fields, getter-only lists created at construction, and an extension
 * store for fields the class does not declare. Messages nest: BossActivitySceneDto holds a
 * BossActivityInfoDto, which holds a BossInfoDto, a PlayerBossActivityInfoDto and a list of the
 * same type. The ProtoMember tag, not the property name, identifies each field on the wire, so
 * both ends must agree on tags and formats.
 */
namespace com.obrevel.xy.proto {
  
  /// <summary>
  /// Flat record of four ints and three int lists. Nothing in the class checks that days, takeGold
  /// and daysID have matching lengths, so any pairing by index is left to the code that fills them.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Cornucopia")]
  public class Cornucopia : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net creates instances through this parameterless constructor when reading. The list
    /// fields are already built by their initializers before any wire field is applied.
    /// </summary>
    public Cornucopia() {}
    
    /// <summary>
    /// Starts at zero, so a message without tag 1 reads back with id 0, the same as an explicit 0.
    /// </summary>
    private int _id = default(int);
    /// <summary>
    /// IsRequired false plus DefaultValue(0) makes protobuf-net skip the field when it is zero. For
    /// example, id 0 writes no bytes, and id 5 writes key byte 0x08 (tag 1 shifted left three, wire
    /// type 0) then 0x05. TwosComplement sign-extends negatives to 64 bits, so any negative id
    /// costs ten value bytes. ZigZag encodes negatives compactly instead, but the two formats are
    /// not interchangeable, so both ends must use the same one.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private int _putGold = default(int);
    /// <summary>
    /// Tag 2 uses key byte 0x10. Worked value: 300 encodes as 0xAC 0x02. The low seven bits are
    /// 0x2C, with the continuation bit set this gives 0xAC, and 300 shifted right seven gives 0x02.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"putGold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int putGold
    {
      get { return _putGold; }
      set { _putGold = value; }
    }
    private int _rate = default(int);
    /// <summary>
    /// Kept as a raw int with no scaling applied here, so any unit or divisor is up to the reader.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int rate
    {
      get { return _rate; }
      set { _rate = value; }
    }
    private int _extraGold = default(int);
    /// <summary>
    /// Independent of putGold and rate; no member here derives one value from the others.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"extraGold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int extraGold
    {
      get { return _extraGold; }
      set { _extraGold = value; }
    }
    /// <summary>
    /// Readonly and built at construction, so days is never null. protobuf-net adds decoded items
    /// to this existing list rather than replacing it, so merging into an instance that already
    /// holds items appends after them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _days = new global::System.Collections.Generic.List<int>();
    /// <summary>
    /// IsPacked is not set, so each element goes out as its own key-and-value pair. Three small
    /// days cost three key bytes plus three value bytes. An empty list writes nothing and reads
    /// back empty.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, Name=@"days", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> days
    {
      get { return _days; }
    }
  
    /// <summary>
    /// Same append-on-read rule as days. Elements keep the order in which they were written.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _takeGold = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(6, Name=@"takeGold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> takeGold
    {
      get { return _takeGold; }
    }
  
    /// <summary>
    /// A third independent int list at tag 7. Its length is not tied to days or takeGold.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _daysID = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(7, Name=@"daysID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> daysID
    {
      get { return _daysID; }
    }
  
    /// <summary>
    /// Holds fields read from the wire whose tags this class does not declare, so they survive a
    /// read-then-write round trip. It stays null until protobuf-net asks for it with
    /// createIfMissing true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit interface implementation, reachable only through IExtensible.
    /// Extensible.GetExtensionObject creates the store through the ref parameter when asked, and
    /// otherwise returns what is already there.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// One entry of player progress, carried inside PlayerCornucopiaDto.bodyDto. The finishs and
  /// rewards lists are independent, and this class keeps no rule on their lengths or order.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerCornucopiaBodyDto")]
  public class PlayerCornucopiaBodyDto : global::ProtoBuf.IExtensible
  {
    public PlayerCornucopiaBodyDto() {}
    
    /// <summary>
    /// Nested message at tag 1, null by default. When it is null nothing is written. A reader that
    /// finds tag 1 builds a GeneralResponse from the embedded bytes, so callers must check for null
    /// before using it.
    /// </summary>
    private GeneralResponse _parentPlayerCornucopiaBodyDto = null;
    /// <summary>
    /// DataFormat.Default on a class type makes a length-prefixed sub-message. The bytes are key
    /// 0x0A (tag 1, wire type 2), then a varint byte count, then the nested fields. An empty
    /// GeneralResponse therefore costs two bytes: 0x0A 0x00.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentPlayerCornucopiaBodyDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public GeneralResponse parentPlayerCornucopiaBodyDto
    {
      get { return _parentPlayerCornucopiaBodyDto; }
      set { _parentPlayerCornucopiaBodyDto = value; }
    }
    /// <summary>
    /// Shares its name with Cornucopia.id but sits at tag 2, because tag 1 holds the parent.
    /// Nothing in this file links the two values.
    /// </summary>
    private int _id = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Readonly and never null; decoded values are appended in wire order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _finishs = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(3, Name=@"finishs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> finishs
    {
      get { return _finishs; }
    }
  
    /// <summary>
    /// Same behaviour as finishs. Its index positions are not checked against finishs.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _rewards = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(4, Name=@"rewards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> rewards
    {
      get { return _rewards; }
    }
  
    /// <summary>
    /// Zero is both the default and omitted on write, so an unset activityDay and 0 read back the
    /// same.
    /// </summary>
    private int _activityDay = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"activityDay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int activityDay
    {
      get { return _activityDay; }
      set { _activityDay = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Wraps a list of body entries and one long. Tag 3 is not declared, so a field 3 sent by a peer
  /// lands in the extension store rather than a property.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerCornucopiaDto")]
  public class PlayerCornucopiaDto : global::ProtoBuf.IExtensible
  {
    public PlayerCornucopiaDto() {}
    
    private GeneralResponse _parentPlayerCornucopiaDto = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentPlayerCornucopiaDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public GeneralResponse parentPlayerCornucopiaDto
    {
      get { return _parentPlayerCornucopiaDto; }
      set { _parentPlayerCornucopiaDto = value; }
    }
    /// <summary>
    /// Each element is written as its own length-prefixed sub-message under tag 2. No AsReference
    /// option is set, so one body object added twice is written twice and read back as two separate
    /// objects.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PlayerCornucopiaBodyDto> _bodyDto = new global::System.Collections.Generic.List<PlayerCornucopiaBodyDto>();
    [global::ProtoBuf.ProtoMember(2, Name=@"bodyDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PlayerCornucopiaBodyDto> bodyDto
    {
      get { return _bodyDto; }
    }
  
    /// <summary>
    /// A long, so values beyond int range fit. As a non-negative varint, values up to 2^35 − 1 take
    /// five bytes, because each byte carries seven bits.
    /// </summary>
    private long _createPLayerTimes = default(long);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"createPLayerTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long createPLayerTimes
    {
      get { return _createPLayerTimes; }
      set { _createPLayerTimes = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Carries a nested response, a scene id and a remaining-time count. No unit or range for
  /// remainTime is set here.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BossActivityEnterNotify")]
  public class BossActivityEnterNotify : global::ProtoBuf.IExtensible
  {
    public BossActivityEnterNotify() {}
    
    private GeneralResponse _parentBossActivityEnterNotify = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentBossActivityEnterNotify", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public GeneralResponse parentBossActivityEnterNotify
    {
      get { return _parentBossActivityEnterNotify; }
      set { _parentBossActivityEnterNotify = value; }
    }
    /// <summary>
    /// Plain int copied to and from the wire. Zero is omitted, so a missing scene id reads as 0.
    /// </summary>
    private int _sceneId = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"sceneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int sceneId
    {
      get { return _sceneId; }
      set { _sceneId = value; }
    }
    /// <summary>
    /// remainTime appears in four messages under different tags: 3 here, 1 in
    /// BossActivityBeginNotify, 4 in BossActivityEndNotify and 11 in BossActivityInfoDto. A tag
    /// copied from one message to another would decode into the wrong field.
    /// </summary>
    private int _remainTime = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"remainTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int remainTime
    {
      get { return _remainTime; }
      set { _remainTime = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Single-field message. When remainTime is zero the body is empty on the wire, and a reader
  /// still gets an instance with remainTime 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BossActivityBeginNotify")]
  public class BossActivityBeginNotify : global::ProtoBuf.IExtensible
  {
    public BossActivityBeginNotify() {}
    
    private int _remainTime = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"remainTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int remainTime
    {
      get { return _remainTime; }
      set { _remainTime = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Carries the outcome flag, a long duration, the player entries and a remaining time. Each is
  /// read and written independently.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BossActivityEndNotify")]
  public class BossActivityEndNotify : global::ProtoBuf.IExtensible
  {
    public BossActivityEndNotify() {}
    
    /// <summary>
    /// A bool goes out as a one-byte varint, 0 or 1. With the false default, false is omitted, so
    /// an absent field and killed = false read back the same.
    /// </summary>
    private bool _killed = default(bool);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"killed", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(default(bool))]
    public bool killed
    {
      get { return _killed; }
      set { _killed = value; }
    }
    /// <summary>
    /// Long varint. Zero is omitted, and negative values cost ten bytes under TwosComplement.
    /// </summary>
    private long _elapsedTime = default(long);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"elapsedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long elapsedTime
    {
      get { return _elapsedTime; }
      set { _elapsedTime = value; }
    }
    /// <summary>
    /// Each element is a full PlayerBossActivityInfoDto copy, including its own parent and buffs.
    /// Objects shared with other messages are not shared after a round trip.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PlayerBossActivityInfoDto> _heros = new global::System.Collections.Generic.List<PlayerBossActivityInfoDto>();
    [global::ProtoBuf.ProtoMember(3, Name=@"heros", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PlayerBossActivityInfoDto> heros
    {
      get { return _heros; }
    }
  
    /// <summary>
    /// Tag 4 here; see the note on remainTime in BossActivityEnterNotify.
    /// </summary>
    private int _remainTime = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"remainTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int remainTime
    {
      get { return _remainTime; }
      set { _remainTime = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Pairs a SceneDto at tag 1 with the activity info at tag 3. Tag 2 is not declared, so any field
  /// 2 from a peer goes to the extension store.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BossActivitySceneDto")]
  public class BossActivitySceneDto : global::ProtoBuf.IExtensible
  {
    public BossActivitySceneDto() {}
    
    /// <summary>
    /// Nested SceneDto, null by default and omitted when null.
    /// </summary>
    private SceneDto _parentBossActivitySceneDto = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentBossActivitySceneDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public SceneDto parentBossActivitySceneDto
    {
      get { return _parentBossActivitySceneDto; }
      set { _parentBossActivitySceneDto = value; }
    }
    /// <summary>
    /// Null unless set or read. Readers must check it, and then bossInfo and playerInfo inside it,
    /// before going deeper.
    /// </summary>
    private BossActivityInfoDto _activityInfo = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"activityInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public BossActivityInfoDto activityInfo
    {
      get { return _activityInfo; }
      set { _activityInfo = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Snapshot of a boss activity. Tags 2 to 6 are not declared and go to the extension store if
  /// received; the declared fields resume at tag 7.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BossActivityInfoDto")]
  public class BossActivityInfoDto : global::ProtoBuf.IExtensible
  {
    public BossActivityInfoDto() {}
    
    private GeneralResponse _parentBossActivityInfoDto = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentBossActivityInfoDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public GeneralResponse parentBossActivityInfoDto
    {
      get { return _parentBossActivityInfoDto; }
      set { _parentBossActivityInfoDto = value; }
    }
    /// <summary>
    /// Nested BossInfoDto, null when not sent.
    /// </summary>
    private BossInfoDto _bossInfo = null;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"bossInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public BossInfoDto bossInfo
    {
      get { return _bossInfo; }
      set { _bossInfo = value; }
    }
    /// <summary>
    /// Entry for one player, kept apart from topList. The same player may also appear in topList as
    /// an independent copy.
    /// </summary>
    private PlayerBossActivityInfoDto _playerInfo = null;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"playerInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public PlayerBossActivityInfoDto playerInfo
    {
      get { return _playerInfo; }
      set { _playerInfo = value; }
    }
    /// <summary>
    /// Elements keep the order written, so any ranking order is whatever the sender produced. Each
    /// entry's rank field is not checked against its position here.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PlayerBossActivityInfoDto> _topList = new global::System.Collections.Generic.List<PlayerBossActivityInfoDto>();
    [global::ProtoBuf.ProtoMember(9, Name=@"topList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PlayerBossActivityInfoDto> topList
    {
      get { return _topList; }
    }
  
    /// <summary>
    /// Sent separately, not derived from topList.Count, so the two may differ.
    /// </summary>
    private int _playerCount = default(int);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"playerCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int playerCount
    {
      get { return _playerCount; }
      set { _playerCount = value; }
    }
    /// <summary>
    /// Tag 11 here; see the note on remainTime in BossActivityEnterNotify.
    /// </summary>
    private int _remainTime = default(int);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"remainTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int remainTime
    {
      get { return _remainTime; }
      set { _remainTime = value; }
    }
    /// <summary>
    /// A plain int rather than an enum, so any value decodes without error. What each value means
    /// is not defined in this file.
    /// </summary>
    private int _status = default(int);
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int status
    {
      get { return _status; }
      set { _status = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Carries only a topList. An empty list produces an empty message body, which reads back as an
  /// empty list.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BossActivityTopListUpdateNotify")]
  public class BossActivityTopListUpdateNotify : global::ProtoBuf.IExtensible
  {
    public BossActivityTopListUpdateNotify() {}
    
    /// <summary>
    /// Same element handling as BossActivityInfoDto.topList, at tag 1 instead of 9.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PlayerBossActivityInfoDto> _topList = new global::System.Collections.Generic.List<PlayerBossActivityInfoDto>();
    [global::ProtoBuf.ProtoMember(1, Name=@"topList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PlayerBossActivityInfoDto> topList
    {
      get { return _topList; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// bossHp and damage are sent as given; nothing here computes one from the other.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BossUpdateNotify")]
  public class BossUpdateNotify : global::ProtoBuf.IExtensible
  {
    public BossUpdateNotify() {}
    
    private int _bossHp = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"bossHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int bossHp
    {
      get { return _bossHp; }
      set { _bossHp = value; }
    }
    private int _damage = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int damage
    {
      get { return _damage; }
      set { _damage = value; }
    }
    /// <summary>
    /// A long, so ids beyond int range fit. Zero is omitted and reads back as 0.
    /// </summary>
    private long _attackerId = default(long);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"attackerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long attackerId
    {
      get { return _attackerId; }
      set { _attackerId = value; }
    }
    /// <summary>
    /// Starts as the empty string rather than null, and DefaultValue("") stops an empty name from
    /// being written. Other strings go out as UTF-8 with a byte-length prefix, so the byte count
    /// can exceed the character count.
    /// </summary>
    private string _attackerName = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"attackerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string attackerName
    {
      get { return _attackerName; }
      set { _attackerName = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Per-player entry reused by BossActivityEndNotify.heros, BossActivityInfoDto.playerInfo and
  /// topList, and BossActivityTopListUpdateNotify.topList. Tag 7 is not declared, and the fields
  /// continue at 8.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerBossActivityInfoDto")]
  public class PlayerBossActivityInfoDto : global::ProtoBuf.IExtensible
  {
    public PlayerBossActivityInfoDto() {}
    
    private GeneralResponse _parentPlayerBossActivityInfoDto = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentPlayerBossActivityInfoDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public GeneralResponse parentPlayerBossActivityInfoDto
    {
      get { return _parentPlayerBossActivityInfoDto; }
      set { _parentPlayerBossActivityInfoDto = value; }
    }
    /// <summary>
    /// A long id. It is not checked against any other message's playerId.
    /// </summary>
    private long _playerId = default(long);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long playerId
    {
      get { return _playerId; }
      set { _playerId = value; }
    }
    private string _nickname = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nickname", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string nickname
    {
      get { return _nickname; }
      set { _nickname = value; }
    }
    /// <summary>
    /// Int varint. Zero is omitted.
    /// </summary>
    private int _attackTimes = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"attackTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int attackTimes
    {
      get { return _attackTimes; }
      set { _attackTimes = value; }
    }
    /// <summary>
    /// An int, so it holds at most 2,147,483,647. A negative value costs ten bytes on the wire.
    /// </summary>
    private int _totalDamage = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"totalDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int totalDamage
    {
      get { return _totalDamage; }
      set { _totalDamage = value; }
    }
    /// <summary>
    /// Zero is both the default and omitted, so an entry without a rank reads back as 0.
    /// </summary>
    private int _rank = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int rank
    {
      get { return _rank; }
      set { _rank = value; }
    }
    /// <summary>
    /// Tag 8, following the gap at 7.
    /// </summary>
    private int _reliveCd = default(int);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"reliveCd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int reliveCd
    {
      get { return _reliveCd; }
      set { _reliveCd = value; }
    }
    /// <summary>
    /// Each BuffDto is its own length-prefixed sub-message. The list is readonly, never null, and
    /// appended to on read.
    /// </summary>
    private readonly global::System.Collections.Generic.List<BuffDto> _buffs = new global::System.Collections.Generic.List<BuffDto>();
    [global::ProtoBuf.ProtoMember(9, Name=@"buffs", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<BuffDto> buffs
    {
      get { return _buffs; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// No parent message. id, memo and fallItemId are independent values, and no lookup happens here.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BossActivityRankBonus")]
  public class BossActivityRankBonus : global::ProtoBuf.IExtensible
  {
    public BossActivityRankBonus() {}
    
    private int _id = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Empty by default and not written when empty; otherwise a UTF-8 string with a length prefix.
    /// </summary>
    private string _memo = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"memo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string memo
    {
      get { return _memo; }
      set { _memo = value; }
    }
    private int _fallItemId = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"fallItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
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
  /// Boss state with a parent at tag 1. Tag 2 is not declared, and the fields start again at 3.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BossInfoDto")]
  public class BossInfoDto : global::ProtoBuf.IExtensible
  {
    public BossInfoDto() {}
    
    private GeneralResponse _parentBossInfoDto = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentBossInfoDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public GeneralResponse parentBossInfoDto
    {
      get { return _parentBossInfoDto; }
      set { _parentBossInfoDto = value; }
    }
    /// <summary>
    /// Not clamped to bossMaxHp. Any pair of ints passes through unchanged, including hp above max
    /// or below zero.
    /// </summary>
    private int _bossHp = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"bossHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int bossHp
    {
      get { return _bossHp; }
      set { _bossHp = value; }
    }
    private int _bossMaxHp = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"bossMaxHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int bossMaxHp
    {
      get { return _bossMaxHp; }
      set { _bossMaxHp = value; }
    }
    private int _bossGrade = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"bossGrade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int bossGrade
    {
      get { return _bossGrade; }
      set { _bossGrade = value; }
    }
    /// <summary>
    /// Empty by default, so an unsent name reads back as the empty string, not null.
    /// </summary>
    private string _bossName = "";
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"bossName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string bossName
    {
      get { return _bossName; }
      set { _bossName = value; }
    }
    /// <summary>
    /// Plain int copied as is. Zero is omitted.
    /// </summary>
    private int _npcMonsterId = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"npcMonsterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int npcMonsterId
    {
      get { return _npcMonsterId; }
      set { _npcMonsterId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Single-field message. A count of zero sends an empty body and reads back as 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BossActivityPlayerCountUpdateNotify")]
  public class BossActivityPlayerCountUpdateNotify : global::ProtoBuf.IExtensible
  {
    public BossActivityPlayerCountUpdateNotify() {}
    
    private int _playerCount = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"playerCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int playerCount
    {
      get { return _playerCount; }
      set { _playerCount = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
