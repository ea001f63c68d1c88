/*
 * Declares protobuf-net message contracts for configuration rows and per-player reply payloads.
 * Each class only stores fields, and its wire layout is fixed by the ProtoMember field numbers,
 * not by the property names. protobuf-net reads these attributes to drive serialization both ways.
 * Several reply, condition and notify types carry a nested GeneralResponse, SubmitCondition,
 * SystemNotify or PropsParam message as field 1. The player-level replies nest lists of
 * GoldWelfareDto and MonthCardDto, so one serializer call walks the whole tree. Every class
 * implements IExtensible, so input fields it does not declare are kept and written back rather
 * than dropped.
 */
namespace com.obrevel.xy.proto {
  /// <summary>
  /// The contract name is used when protobuf-net emits a schema. On the binary wire only the member
  /// numbers below matter, so renaming a property leaves encoded data readable, but renumbering a
  /// member breaks every payload already stored or produced by a peer.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Fairyland")]
  public class Fairyland : global::ProtoBuf.IExtensible {
    /// <summary>
    /// protobuf-net builds instances through this parameterless constructor while reading. Field
    /// initializers run with it, so any member absent from the input keeps its initial value: 0 for
    /// the ints, an empty string for desc.
    /// </summary>
    public Fairyland() {}
    
    /// <summary>
    /// Backing field for member 1. Under TwosComplement the int is sent as a plain varint: an id of
    /// 5 becomes the tag byte 0x08 (field 1, wire type 0) followed by 0x05, two bytes in all.
    /// </summary>
    private int _id;
    /// <summary>
    /// Starts as an empty string to match the DefaultValue("") on desc. An unset description is
    /// therefore never null after construction and is not written to the stream.
    /// </summary>
    private string _desc = string.Empty;
    private int _minVIPGrade;
    private int _gold;
    private int _minGold;
    private int _maxGold;
    private int _itemRate;
    private int _fallItemId;
    /// <summary>
    /// Lazily created store for input fields whose numbers this class does not declare. It stays
    /// null until GetExtensionObject is asked to create it, so a message that never met unknown
    /// data carries no extra object.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// IsRequired false together with DefaultValue(0) tells protobuf-net to skip this member when
    /// it equals 0. A zero id costs no bytes, and a reader sees 0 only because nothing arrived for
    /// field 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int id {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Strings use the length-delimited wire type 2. A desc of "ab" is written as tag 0x12 (field
    /// 2, type 2), then length 0x02, then the two UTF-8 bytes; an empty desc is skipped because it
    /// equals the default.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string desc {
      get { return _desc; }
      set { _desc = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"minVIPGrade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int minVIPGrade {
      get { return _minVIPGrade; }
      set { _minVIPGrade = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gold {
      get { return _gold; }
      set { _gold = value; }
    }
    /// <summary>
    /// gold, minGold and maxGold are independent varints, and nothing here relates one to another.
    /// Values up to 127 take one byte and 300 takes two (0xAC 0x02). A negative int is
    /// sign-extended to 64 bits and always takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"minGold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int minGold {
      get { return _minGold; }
      set { _minGold = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"maxGold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int maxGold {
      get { return _maxGold; }
      set { _maxGold = value; }
    }
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"itemRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int itemRate {
      get { return _itemRate; }
      set { _itemRate = value; }
    }
    /// <summary>
    /// fallItemId, like itemRate, is a single optional int. A value of 0 cannot be told apart from
    /// the field being absent, because both read back as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"fallItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int fallItemId {
      get { return _fallItemId; }
      set { _fallItemId = value; }
    }
    /// <summary>
    /// This is an explicit interface implementation that protobuf-net calls itself. When a read
    /// meets an unknown field number, it asks with createIfMissing true so the data can be stored.
    /// When writing, it asks with false, so an instance without unknown data returns null and
    /// writes nothing extra.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { 
      // The field is passed by ref so Extensible.GetExtensionObject can assign a newly created
      // extension back into extensionObject. For that reason the field cannot be readonly.
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
    }
  }

  /// <summary>
  /// A welfare row made of five optional ints plus a repeated list of ints in field 6.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GoldWelfare")]
  public class GoldWelfare : global::ProtoBuf.IExtensible {
    public GoldWelfare() {}
    
    private int _id;
    private int _logic;
    private int _gradeId;
    private int _minLimit;
    private int _mark;
    /// <summary>
    /// The list is readonly and created up front because pondId has no setter. protobuf-net
    /// therefore appends each incoming element to this same instance, so deserializing into an
    /// object that already holds entries adds to them instead of replacing them.
    /// </summary>
    private readonly System.Collections.Generic.List<int> _pondId = new System.Collections.Generic.List<int>();
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int id {
      get { return _id; }
      set { _id = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"logic", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int logic {
      get { return _logic; }
      set { _logic = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"gradeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gradeId {
      get { return _gradeId; }
      set { _gradeId = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"minLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int minLimit {
      get { return _minLimit; }
      set { _minLimit = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"mark", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int mark {
      get { return _mark; }
      set { _mark = value; }
    }
    /// <summary>
    /// No IsPacked is set, so each element is written with its own tag. For example, pondId [3, 7]
    /// becomes 0x30 0x03 0x30 0x07. An empty list writes nothing and reads back as empty, never
    /// null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, Name=@"pondId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public System.Collections.Generic.List<int> pondId {
      get { return _pondId; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { 
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
    }
  }

  /// <summary>
  /// A month-card row made of two strings and four ints, all optional with empty or zero defaults.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MonthCard")]
  public class MonthCard : global::ProtoBuf.IExtensible {
    public MonthCard() {}
    
    private int _id;
    /// <summary>
    /// name and desc both start empty to match their DefaultValue(""). Unset text is therefore not
    /// sent and reads back as an empty string rather than null.
    /// </summary>
    private string _name = string.Empty;
    private string _desc = string.Empty;
    private int _validDay;
    private int _oneGain;
    private int _everyGain;
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int id {
      get { return _id; }
      set { _id = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name {
      get { return _name; }
      set { _name = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string desc {
      get { return _desc; }
      set { _desc = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"validDay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int validDay {
      get { return _validDay; }
      set { _validDay = value; }
    }
    /// <summary>
    /// oneGain and everyGain are plain ints stored as they arrive. Any arithmetic combining them
    /// with validDay happens outside this class.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"oneGain", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int oneGain {
      get { return _oneGain; }
      set { _oneGain = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"everyGain", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int everyGain {
      get { return _everyGain; }
      set { _everyGain = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { 
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
    }
  }

  /// <summary>
  /// Four optional ints. The class does not check minGrade against maxGrade, so any range meaning
  /// is applied by whatever code reads the row.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WelfareGrade")]
  public class WelfareGrade : global::ProtoBuf.IExtensible {
    public WelfareGrade() {}
    
    private int _id;
    private int _minGrade;
    private int _maxGrade;
    private int _maxActivity;
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int id {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Both grade bounds follow the zero-default rule. A row that sets only maxGrade arrives with
    /// minGrade 0, because field 2 was never written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"minGrade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int minGrade {
      get { return _minGrade; }
      set { _minGrade = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"maxGrade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int maxGrade {
      get { return _maxGrade; }
      set { _maxGrade = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"maxActivity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int maxActivity {
      get { return _maxActivity; }
      set { _maxActivity = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { 
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
    }
  }

  /// <summary>
  /// Holds an id and three repeated int fields, numbered 2, 3 and 4. The class does not tie the
  /// three list lengths together, so any pairing of entries by index is up to the code that reads
  /// them.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WelfarePond")]
  public class WelfarePond : global::ProtoBuf.IExtensible {
    public WelfarePond() {}
    
    private int _id;
    private readonly System.Collections.Generic.List<int> _itemId = new System.Collections.Generic.List<int>();
    private readonly System.Collections.Generic.List<int> _itemCount = new System.Collections.Generic.List<int>();
    private readonly System.Collections.Generic.List<int> _rate = new System.Collections.Generic.List<int>();
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int id {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Each repeated field collects only elements carrying its own number. Even if items of fields
    /// 2, 3 and 4 are interleaved in the input, every element is appended to its own list in the
    /// order it arrives for that field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public System.Collections.Generic.List<int> itemId {
      get { return _itemId; }
    }
    [global::ProtoBuf.ProtoMember(3, Name=@"itemCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public System.Collections.Generic.List<int> itemCount {
      get { return _itemCount; }
    }
    /// <summary>
    /// rate, like itemId and itemCount, has only a getter. Callers fill it with Add or AddRange and
    /// cannot swap in another list, which keeps protobuf-net's append-on-read behaviour consistent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"rate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public System.Collections.Generic.List<int> rate {
      get { return _rate; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { 
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
    }
  }

  /// <summary>
  /// A reply payload that pairs a nested GeneralResponse with an int id and a 64-bit remainTimes
  /// value.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FairylandDto")]
  public class FairylandDto : global::ProtoBuf.IExtensible {
    public FairylandDto() {}
    
    /// <summary>
    /// This member is null by default and its DefaultValue is null, so the nested message is
    /// written only when assigned. When present it goes out as tag 0x0A (field 1, type 2), followed
    /// by the length of its own encoded bytes and then those bytes.
    /// </summary>
    private GeneralResponse _parentFairylandDto = null;
    private int _id;
    /// <summary>
    /// A long still encodes as a varint: one byte for 0 to 127, growing with magnitude, and ten
    /// bytes for any negative value.
    /// </summary>
    private long _remainTimes;
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// If field 1 appears more than once in the input, protobuf merges the occurrences into one
    /// GeneralResponse rather than keeping only the last. Repeated scalar fields such as id keep
    /// the last value instead.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentFairylandDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GeneralResponse parentFairylandDto {
      get { return _parentFairylandDto; }
      set { _parentFairylandDto = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int id {
      get { return _id; }
      set { _id = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"remainTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long remainTimes {
      get { return _remainTimes; }
      set { _remainTimes = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { 
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
    }
  }

  /// <summary>
  /// A reply entry that pairs a nested GeneralResponse with four ints and a list of nested ItemDto
  /// messages.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GoldWelfareDto")]
  public class GoldWelfareDto : global::ProtoBuf.IExtensible {
    public GoldWelfareDto() {}
    
    private GeneralResponse _parentGoldWelfareDto = null;
    private int _id;
    private int _logicId;
    private int _stat;
    private int _minLimit;
    /// <summary>
    /// Each ItemDto is a complete nested message, so field 6 is written as one length-prefixed
    /// block per item, each starting with tag 0x32. On read, items are appended to this existing
    /// list in arrival order.
    /// </summary>
    private readonly System.Collections.Generic.List<ItemDto> _items = new System.Collections.Generic.List<ItemDto>();
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentGoldWelfareDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GeneralResponse parentGoldWelfareDto {
      get { return _parentGoldWelfareDto; }
      set { _parentGoldWelfareDto = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int id {
      get { return _id; }
      set { _id = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"logicId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int logicId {
      get { return _logicId; }
      set { _logicId = value; }
    }
    /// <summary>
    /// stat is an unconstrained int. Whatever values it takes are assigned elsewhere, and 0 is
    /// indistinguishable from an absent field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"stat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int stat {
      get { return _stat; }
      set { _stat = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"minLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int minLimit {
      get { return _minLimit; }
      set { _minLimit = value; }
    }
    [global::ProtoBuf.ProtoMember(6, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public System.Collections.Generic.List<ItemDto> items {
      get { return _items; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { 
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
    }
  }

  /// <summary>
  /// A reply entry that carries a nested GeneralResponse, an int id, a 64-bit value and a flag.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MonthCardDto")]
  public class MonthCardDto : global::ProtoBuf.IExtensible {
    public MonthCardDto() {}
    
    private GeneralResponse _parentMonthCardDto = null;
    private int _id;
    private long _millis;
    /// <summary>
    /// A bool is sent as varint 0 or 1. false equals the declared default and is skipped, so a
    /// reader cannot tell an explicit false from a missing field.
    /// </summary>
    private bool _reward = default(bool);
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentMonthCardDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GeneralResponse parentMonthCardDto {
      get { return _parentMonthCardDto; }
      set { _parentMonthCardDto = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int id {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// millis is a 64-bit varint. Zero is omitted on write, and a large positive value takes up to
    /// nine bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"millis", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long millis {
      get { return _millis; }
      set { _millis = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool reward {
      get { return _reward; }
      set { _reward = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { 
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
    }
  }

  /// <summary>
  /// Groups two separate lists of GoldWelfareDto, in fields 2 and 3. An entry lands in whichever
  /// list matches the field number it was written under, since the entry itself carries no marker
  /// for that.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerGoldWelfareDto")]
  public class PlayerGoldWelfareDto : global::ProtoBuf.IExtensible {
    public PlayerGoldWelfareDto() {}
    
    private GeneralResponse _parentPlayerGoldWelfareDto = null;
    private readonly System.Collections.Generic.List<GoldWelfareDto> _payWelfares = new System.Collections.Generic.List<GoldWelfareDto>();
    private readonly System.Collections.Generic.List<GoldWelfareDto> _consumeWelfares = new System.Collections.Generic.List<GoldWelfareDto>();
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentPlayerGoldWelfareDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GeneralResponse parentPlayerGoldWelfareDto {
      get { return _parentPlayerGoldWelfareDto; }
      set { _parentPlayerGoldWelfareDto = value; }
    }
    /// <summary>
    /// Both lists are appended to on read and written one nested message per entry. Moving an entry
    /// between the two lists changes only its outer tag, 0x12 for field 2 or 0x1A for field 3.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"payWelfares", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public System.Collections.Generic.List<GoldWelfareDto> payWelfares {
      get { return _payWelfares; }
    }
    [global::ProtoBuf.ProtoMember(3, Name=@"consumeWelfares", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public System.Collections.Generic.List<GoldWelfareDto> consumeWelfares {
      get { return _consumeWelfares; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { 
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
    }
  }

  /// <summary>
  /// Wraps zero or more MonthCardDto entries under one GeneralResponse. Each entry can also hold
  /// its own GeneralResponse at field 1, which is written only when set.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerMonthCardDto")]
  public class PlayerMonthCardDto : global::ProtoBuf.IExtensible {
    public PlayerMonthCardDto() {}
    
    private GeneralResponse _parentPlayerMonthCardDto = null;
    private readonly System.Collections.Generic.List<MonthCardDto> _monthCards = new System.Collections.Generic.List<MonthCardDto>();
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentPlayerMonthCardDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GeneralResponse parentPlayerMonthCardDto {
      get { return _parentPlayerMonthCardDto; }
      set { _parentPlayerMonthCardDto = value; }
    }
    [global::ProtoBuf.ProtoMember(2, Name=@"monthCards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public System.Collections.Generic.List<MonthCardDto> monthCards {
      get { return _monthCards; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { 
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
    }
  }

  /// <summary>
  /// Nests a SubmitCondition as field 1 and adds two ints. Field numbers restart at 1 in every
  /// class, so the encoded form of this class lines up with SubmitCondition_43 number for number.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SubmitCondition_42")]
  public class SubmitCondition_42 : global::ProtoBuf.IExtensible {
    public SubmitCondition_42() {}
    
    private SubmitCondition _parentSubmitCondition_42 = null;
    private int _missionId;
    private int _missionCount;
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentSubmitCondition_42", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SubmitCondition parentSubmitCondition_42 {
      get { return _parentSubmitCondition_42; }
      set { _parentSubmitCondition_42 = value; }
    }
    /// <summary>
    /// Because only numbers and wire types are checked, bytes written for SubmitCondition_42 and
    /// read as SubmitCondition_43 would put missionId into missionTypeId without any error.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"missionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int missionId {
      get { return _missionId; }
      set { _missionId = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"missionCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int missionCount {
      get { return _missionCount; }
      set { _missionCount = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { 
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
    }
  }

  /// <summary>
  /// The same shape as SubmitCondition_42, with missionTypeId in field 2 and missionCount in field
  /// 3.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SubmitCondition_43")]
  public class SubmitCondition_43 : global::ProtoBuf.IExtensible {
    public SubmitCondition_43() {}
    
    private SubmitCondition _parentSubmitCondition_43 = null;
    private int _missionTypeId;
    private int _missionCount;
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentSubmitCondition_43", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SubmitCondition parentSubmitCondition_43 {
      get { return _parentSubmitCondition_43; }
      set { _parentSubmitCondition_43 = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"missionTypeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int missionTypeId {
      get { return _missionTypeId; }
      set { _missionTypeId = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"missionCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int missionCount {
      get { return _missionCount; }
      set { _missionCount = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { 
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
    }
  }

  /// <summary>
  /// Nests a SubmitCondition as field 1 and carries petId and cultivationId. As in its siblings,
  /// zero values are omitted and read back as 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SubmitCondition_44")]
  public class SubmitCondition_44 : global::ProtoBuf.IExtensible {
    public SubmitCondition_44() {}
    
    private SubmitCondition _parentSubmitCondition_44 = null;
    private int _petId;
    private int _cultivationId;
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentSubmitCondition_44", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SubmitCondition parentSubmitCondition_44 {
      get { return _parentSubmitCondition_44; }
      set { _parentSubmitCondition_44 = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"petId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int petId {
      get { return _petId; }
      set { _petId = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"cultivationId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int cultivationId {
      get { return _cultivationId; }
      set { _cultivationId = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { 
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
    }
  }

  /// <summary>
  /// Carries two nested messages, a SystemNotify in field 1 and a PlayerInfoNotify in field 2,
  /// followed by two ints.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SystemNoticeNotify_31")]
  public class SystemNoticeNotify_31 : global::ProtoBuf.IExtensible {
    public SystemNoticeNotify_31() {}
    
    private SystemNotify _parentSystemNoticeNotify_31 = null;
    /// <summary>
    /// Like field 1, this message is written only when assigned, so a reader must handle
    /// playerInfoNotify being null even when the parent message is present.
    /// </summary>
    private PlayerInfoNotify _playerInfoNotify = null;
    private int _itemId;
    private int _count;
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentSystemNoticeNotify_31", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SystemNotify parentSystemNoticeNotify_31 {
      get { return _parentSystemNoticeNotify_31; }
      set { _parentSystemNoticeNotify_31 = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"playerInfoNotify", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PlayerInfoNotify playerInfoNotify {
      get { return _playerInfoNotify; }
      set { _playerInfoNotify = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int itemId {
      get { return _itemId; }
      set { _itemId = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int count {
      get { return _count; }
      set { _count = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { 
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
    }
  }

  /// <summary>
  /// The same layout as SystemNoticeNotify_31 through field 2, with a single int amount in field 3
  /// instead of itemId and count.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SystemNoticeNotify_32")]
  public class SystemNoticeNotify_32 : global::ProtoBuf.IExtensible {
    public SystemNoticeNotify_32() {}
    
    private SystemNotify _parentSystemNoticeNotify_32 = null;
    private PlayerInfoNotify _playerInfoNotify = null;
    private int _amount;
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentSystemNoticeNotify_32", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SystemNotify parentSystemNoticeNotify_32 {
      get { return _parentSystemNoticeNotify_32; }
      set { _parentSystemNoticeNotify_32 = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"playerInfoNotify", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PlayerInfoNotify playerInfoNotify {
      get { return _playerInfoNotify; }
      set { _playerInfoNotify = value; }
    }
    /// <summary>
    /// amount is a signed int sent as a varint, so a negative amount costs ten bytes on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int amount {
      get { return _amount; }
      set { _amount = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { 
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
    }
  }

  /// <summary>
  /// The smallest contract here: a nested PropsParam in field 1 plus one int vipId in field 2.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PropsParam_43")]
  public class PropsParam_43 : global::ProtoBuf.IExtensible {
    public PropsParam_43() {}
    
    private PropsParam _parentPropsParam_43 = null;
    private int _vipId;
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentPropsParam_43", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PropsParam parentPropsParam_43 {
      get { return _parentPropsParam_43; }
      set { _parentPropsParam_43 = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"vipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int vipId {
      get { return _vipId; }
      set { _vipId = value; }
    }
    /// <summary>
    /// This is the same extension hook as in every class in this namespace. Each instance keeps its
    /// own unknown fields, so unknown data inside a nested message stays with that nested object,
    /// not with its parent.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { 
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
    }
  }
}
