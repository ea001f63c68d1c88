/*
 * Maps one record between the protobuf wire format and a plain object using protobuf-net, with
 * scalar fields, nested messages and two repeated fields. The serializer builds the object through
 * the parameterless constructor and then sets each property whose tag appears in the input. Absent
 * fields keep their initial values, which match the declared defaults. On output, each optional
 * member equal to its default is left out, and empty lists and null messages write nothing, so a
 * fresh instance serializes to an empty payload. Field numbers the contract does not declare are
 * kept in the extension object, so they survive a read-and-write round trip.
 */
using System;
using System.Collections.Generic;

namespace com.obrevel.xy.proto
{
  /// <summary>
  /// The wire format carries the numeric tag in each ProtoMember, not the property name. Renaming a
  /// property keeps existing data readable, but changing a tag number breaks compatibility with
  /// data already written.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PetDto")]
  public class PetDto : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The serializer needs this parameterless constructor to create an instance before filling its
    /// members. Field initializers run as part of construction, so both lists exist before any data
    /// is read.
    /// </summary>
    public PetDto() {}
    
    /// <summary>
    /// Nested message under tag 1. When it is null nothing is written, and when tag 1 is missing
    /// from the input it stays null, so readers must check it before use.
    /// </summary>
    private GeneralResponse _parentPetDto = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentPetDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GeneralResponse parentPetDto
    {
      get { return _parentPetDto; }
      set { _parentPetDto = value; }
    }

    /// <summary>
    /// The initializer and the DefaultValue must agree. An empty string is never written, and when
    /// tag 2 is missing the property keeps this empty string rather than becoming null.
    /// </summary>
    private string _id = string.Empty;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string id
    {
      get { return _id; }
      set { _id = value; }
    }

    /// <summary>
    /// TwosComplement writes a plain varint. For example, 300 takes two bytes, but any negative int
    /// is sign-extended to ten bytes, unlike ZigZag encoding. Zero equals the declared default and
    /// is omitted.
    /// </summary>
    private int _petId = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"petId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int petId
    {
      get { return _petId; }
      set { _petId = value; }
    }

    private string _name = string.Empty;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }

    private int _grade = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"grade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int grade
    {
      get { return _grade; }
      set { _grade = value; }
    }

    /// <summary>
    /// A long under the same encoding, where values up to 127 fit in one byte. Zero is skipped, so
    /// a receiver cannot tell an explicit zero from an absent field.
    /// </summary>
    private long _exp = default(long);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long exp
    {
      get { return _exp; }
      set { _exp = value; }
    }

    private int _moodId = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"moodId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int moodId
    {
      get { return _moodId; }
      set { _moodId = value; }
    }

    private int _level = default(int);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }

    private int _degree = default(int);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"degree", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int degree
    {
      get { return _degree; }
      set { _degree = value; }
    }

    /// <summary>
    /// Nested message under tag 10. It follows the same rule as the other message fields: null is
    /// not written and stays null when absent.
    /// </summary>
    private BattlePropertiesDto _bpDto = null;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"bpDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public BattlePropertiesDto bpDto
    {
      get { return _bpDto; }
      set { _bpDto = value; }
    }

    private PetSkillDto _petSkillDto = null;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"petSkillDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PetSkillDto petSkillDto
    {
      get { return _petSkillDto; }
      set { _petSkillDto = value; }
    }

    /// <summary>
    /// Repeated message field with no setter, so the serializer adds decoded items to this existing
    /// list. Deserializing into an instance that already holds items therefore appends rather than
    /// replaces. The readonly field keeps the reference from being swapped out.
    /// </summary>
    private readonly List<EquipmentDto> _equipmentDtos = new List<EquipmentDto>();
    [global::ProtoBuf.ProtoMember(12, Name=@"equipmentDtos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<EquipmentDto> equipmentDtos
    {
      get { return _equipmentDtos; }
    }

    private int _variety = default(int);
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"variety", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int variety
    {
      get { return _variety; }
      set { _variety = value; }
    }

    private int _skillPoint = default(int);
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"skillPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int skillPoint
    {
      get { return _skillPoint; }
      set { _skillPoint = value; }
    }

    private int _raceId = default(int);
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"raceId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int raceId
    {
      get { return _raceId; }
      set { _raceId = value; }
    }

    /// <summary>
    /// From tag 16 onward each field key takes two bytes instead of one. The key is the tag shifted
    /// left three bits, and 16 &lt;&lt; 3 = 128 no longer fits in a single varint byte.
    /// </summary>
    private int _nature = default(int);
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"nature", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int nature
    {
      get { return _nature; }
      set { _nature = value; }
    }

    private int _intimate = default(int);
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"intimate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int intimate
    {
      get { return _intimate; }
      set { _intimate = value; }
    }

    private int _power = default(int);
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"power", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int power
    {
      get { return _power; }
      set { _power = value; }
    }

    private int _agility = default(int);
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"agility", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int agility
    {
      get { return _agility; }
      set { _agility = value; }
    }

    private int _intelligence = default(int);
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"intelligence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int intelligence
    {
      get { return _intelligence; }
      set { _intelligence = value; }
    }

    private int _endurance = default(int);
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"endurance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int endurance
    {
      get { return _endurance; }
      set { _endurance = value; }
    }

    private int _spirit = default(int);
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"spirit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int spirit
    {
      get { return _spirit; }
      set { _spirit = value; }
    }

    private int _type = default(int);
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }

    /// <summary>
    /// Tags 24 to 28 are independent fields. Nothing here derives them from tags 18 to 22 or ties
    /// them together, so any relation must be kept by the code that fills them.
    /// </summary>
    private int _initPower = default(int);
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"initPower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int initPower
    {
      get { return _initPower; }
      set { _initPower = value; }
    }

    private int _initAgility = default(int);
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"initAgility", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int initAgility
    {
      get { return _initAgility; }
      set { _initAgility = value; }
    }

    private int _initIntelligence = default(int);
    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"initIntelligence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int initIntelligence
    {
      get { return _initIntelligence; }
      set { _initIntelligence = value; }
    }

    private int _initEndurance = default(int);
    [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"initEndurance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int initEndurance
    {
      get { return _initEndurance; }
      set { _initEndurance = value; }
    }

    private int _initSpirit = default(int);
    [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"initSpirit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int initSpirit
    {
      get { return _initSpirit; }
      set { _initSpirit = value; }
    }

    private int _aiId = default(int);
    [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"aiId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int aiId
    {
      get { return _aiId; }
      set { _aiId = value; }
    }

    /// <summary>
    /// Repeated int without IsPacked, so each element is written with its own key; three items cost
    /// three keys plus their varints. Duplicates are kept in order, and like the other list it is
    /// appended to on read.
    /// </summary>
    private readonly List<int> _parentPetId = new List<int>();
    [global::ProtoBuf.ProtoMember(30, Name=@"parentPetId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<int> parentPetId
    {
      get { return _parentPetId; }
    }

    private int _cultivationId = default(int);
    [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"cultivationId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int cultivationId
    {
      get { return _cultivationId; }
      set { _cultivationId = value; }
    }

    /// <summary>
    /// Tags 32 and 33 are separate longs. The contract does not enforce any ordering or bound
    /// between them.
    /// </summary>
    private long _spiritualPower = default(long);
    [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"spiritualPower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long spiritualPower
    {
      get { return _spiritualPower; }
      set { _spiritualPower = value; }
    }

    private long _spiritualPowerUpper = default(long);
    [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"spiritualPowerUpper", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long spiritualPowerUpper
    {
      get { return _spiritualPowerUpper; }
      set { _spiritualPowerUpper = value; }
    }

    /// <summary>
    /// The highest tag declared is 34. A new member needs a number not used above, because reusing
    /// an earlier number would misread data written with it.
    /// </summary>
    private SimpleBattlePropertiesDto _simpleBattlePropertiesDto = null;
    [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"simpleBattlePropertiesDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SimpleBattlePropertiesDto simpleBattlePropertiesDto
    {
      get { return _simpleBattlePropertiesDto; }
      set { _simpleBattlePropertiesDto = value; }
    }

    /// <summary>
    /// Holds the raw data for tags this contract does not declare. It stays null until the
    /// serializer or a caller requests it with creation enabled.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// This is an explicit interface implementation, reachable only through IExtensible. The
    /// library helper creates the backing extension in the referenced field when createIfMissing is
    /// true, so later calls share the same object.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
