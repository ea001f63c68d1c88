/*
 * Holds one Trick record as a protobuf-net contract; the class has no logic of its own and only
 * exposes properties that the serializer reads and writes by wire tag. Scalars, strings and the
 * bool are get/set properties that are skipped on write when equal to their DefaultValue. The
 * seven lists are get-only and are filled by appending during deserialization. Tags run 1 to 5,
 * then 18, 19, 29 and 31 to 51, and any other field number received is kept in the extension
 * object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
  /// <summary>
  /// The contract name is what protobuf-net uses for this type in a generated schema, independent
  /// of the C# class name.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Trick")]
  public class Trick : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A value of 0 equals the default and is not written, so a reader cannot tell an explicit 0
    /// from an absent id.
    /// </summary>
    private int _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }

    /// <summary>
    /// Initialized to string.Empty to match DefaultValue(""), so a fresh instance writes nothing
    /// under tag 2.
    /// </summary>
    private string _name = string.Empty;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }

    private string _description = string.Empty;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"description", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string description
    {
      get { return _description; }
      set { _description = value; }
    }

    private int _logicId;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"logicId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int logicId
    {
      get { return _logicId; }
      set { _logicId = value; }
    }

    /// <summary>
    /// Defaulted to the type's default, so an unset trickParam is skipped on write, like
    /// talentParam in TalentGrade.
    /// </summary>
    private GameObjectTypedMessage _trickParam;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"trickParam", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(GameObjectTypedMessage))]
    public GameObjectTypedMessage trickParam
    {
      get { return _trickParam; }
      set { _trickParam = value; }
    }

    /// <summary>
    /// Tags 6 to 17 are not used by any property. Tag 18 needs a two-byte key: (18 &lt;&lt; 3) | 0
    /// = 144, written as 0x90 0x01.
    /// </summary>
    private int _trickType;
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"trickType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int trickType
    {
      get { return _trickType; }
      set { _trickType = value; }
    }

    private int _targetSelectType;
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"targetSelectType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int targetSelectType
    {
      get { return _targetSelectType; }
      set { _targetSelectType = value; }
    }

    /// <summary>
    /// Tag 29 with the length-delimited wire type gives key (29 &lt;&lt; 3) | 2 = 234, written as
    /// 0xEA 0x01.
    /// </summary>
    private string _icon = string.Empty;
    [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name = @"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string icon
    {
        get { return _icon; }
        set { _icon = value; }
    }

    /// <summary>
    /// Readonly and get-only, so the list is never null and protobuf-net appends into this
    /// instance. Because it is not packed, the list [5, 7] is written as two entries, each with the
    /// key 0xF8 0x01 ((31 &lt;&lt; 3) | 0 = 248) followed by the value byte: six bytes in all.
    /// </summary>
    private readonly List<int> _carryId = new List<int>();
    [global::ProtoBuf.ProtoMember(31, Name = @"carryId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<int> carryId
    {
        get { return _carryId; }
    }

    private readonly List<int> _skillTypeId = new List<int>();
    [global::ProtoBuf.ProtoMember(32, Name = @"skillTypeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<int> skillTypeId
    {
        get { return _skillTypeId; }
    }

    /// <summary>
    /// Nothing here ties the lengths of carryId, skillTypeId and skillId together, so any index
    /// pairing must be checked by the reader.
    /// </summary>
    private readonly List<int> _skillId = new List<int>();
    [global::ProtoBuf.ProtoMember(33, Name = @"skillId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<int> skillId
    {
        get { return _skillId; }
    }

    /// <summary>
    /// Kept as raw text under tag 34; no code here parses or validates it.
    /// </summary>
    private string _probability = string.Empty;
    [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name = @"probability", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string probability
    {
        get { return _probability; }
        set { _probability = value; }
    }

    private string _triggerConditionParam = string.Empty;
    [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name = @"triggerConditionParam", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string triggerConditionParam
    {
        get { return _triggerConditionParam; }
        set { _triggerConditionParam = value; }
    }

    /// <summary>
    /// A single buff id, round and effect, unlike the parallel buff lists on TalentGrade.
    /// </summary>
    private int _buffId;
    [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"buffId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int buffId
    {
      get { return _buffId; }
      set { _buffId = value; }
    }

    private int _buffRound;
    [global::ProtoBuf.ProtoMember(37, IsRequired = false, Name = @"buffRound", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int buffRound
    {
        get { return _buffRound; }
        set { _buffRound = value; }
    }

    private string _buffEffect = string.Empty;
    [global::ProtoBuf.ProtoMember(38, IsRequired = false, Name = @"buffEffect", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string buffEffect
    {
        get { return _buffEffect; }
        set { _buffEffect = value; }
    }

    private int _propertyId;
    [global::ProtoBuf.ProtoMember(39, IsRequired = false, Name = @"propertyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int propertyId
    {
        get { return _propertyId; }
        set { _propertyId = value; }
    }

    private string _propertyEffect = string.Empty;
    [global::ProtoBuf.ProtoMember(40, IsRequired = false, Name = @"propertyEffect", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string propertyEffect
    {
        get { return _propertyEffect; }
        set { _propertyEffect = value; }
    }

    private int _specialEffectType;
    [global::ProtoBuf.ProtoMember(41, IsRequired = false, Name = @"specialEffectType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int specialEffectType
    {
        get { return _specialEffectType; }
        set { _specialEffectType = value; }
    }

    private string _specialEffect = string.Empty;
    [global::ProtoBuf.ProtoMember(42, IsRequired = false, Name = @"specialEffect", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string specialEffect
    {
        get { return _specialEffect; }
        set { _specialEffect = value; }
    }

    /// <summary>
    /// Same appending, unpacked list behavior as carryId, under tag 43.
    /// </summary>
    private readonly List<int> _triggerRace = new List<int>();
    [global::ProtoBuf.ProtoMember(43, Name=@"triggerRace", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<int> triggerRace
    {
        get { return _triggerRace; }
    }

    private int _triggerType;
    [global::ProtoBuf.ProtoMember(44, IsRequired = false, Name = @"triggerType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int triggerType
    {
        get { return _triggerType; }
        set { _triggerType = value; }
    }

    private readonly List<int> _targetRace = new List<int>();
    [global::ProtoBuf.ProtoMember(45, Name=@"targetRace", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<int> targetRace
    {
        get { return _targetRace; }
    }

    private string _hpEffect = string.Empty;
    [global::ProtoBuf.ProtoMember(46, IsRequired = false, Name = @"hpEffect", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string hpEffect
    {
        get { return _hpEffect; }
        set { _hpEffect = value; }
    }

    private string _mpEffect = string.Empty;
    [global::ProtoBuf.ProtoMember(47, IsRequired = false, Name = @"mpEffect", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string mpEffect
    {
        get { return _mpEffect; }
        set { _mpEffect = value; }
    }

    private readonly List<int> _triggerPetId = new List<int>();
    [global::ProtoBuf.ProtoMember(48, Name = @"triggerPetId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<int> triggerPetId
    {
        get { return _triggerPetId; }
    }

    private readonly List<int> _targetPetId = new List<int>();
    [global::ProtoBuf.ProtoMember(49, Name = @"targetPetId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<int> targetPetId
    {
        get { return _targetPetId; }
    }

    /// <summary>
    /// A bool with DataFormat.Default is written as a varint 0 or 1, and the false default is
    /// skipped. A true value costs three bytes: key (50 &lt;&lt; 3) | 0 = 400, written as 0x90
    /// 0x03, then 0x01.
    /// </summary>
    private bool _triggerTip;
    [global::ProtoBuf.ProtoMember(50, IsRequired = false, Name = @"triggerTip", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool triggerTip
    {
        get { return _triggerTip; }
        set { _triggerTip = value; }
    }

    /// <summary>
    /// Tag 51 is the highest field number this contract maps.
    /// </summary>
    private int _targetExistenceType;
    [global::ProtoBuf.ProtoMember(51, IsRequired = false, Name = @"targetExistenceType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int targetExistenceType
    {
        get { return _targetExistenceType; }
        set { _targetExistenceType = value; }
    }
    /// <summary>
    /// Holds fields the contract does not map. It stays null until protobuf-net requests it with
    /// createIfMissing set to true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit interface implementation, so the extension store is reachable only through an
    /// IExtensible reference.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
