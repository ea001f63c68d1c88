/*
 * Declares protobuf-net message contracts for prop, skill, talent-grade, title and trick data, and
 * none of them has logic beyond plain get and set. protobuf-net reads and writes each field by the
 * tag number in its ProtoMember attribute. Most classes put a nested message at tag 1 and add
 * their own fields from tag 2 up, so one payload can be a chain such as TitleUnlockCondition_1
 * holding TitleUnlockCondition holding LogicParamAdapter. Title and TrickParam_2, _3, _4 and _6
 * have no nested parent at tag 1, and those four TrickParam classes use tags 5 to 8. A scalar
 * equal to its declared default is left off the wire and reads back as that default, and each
 * class keeps unrecognised fields in an extension store so they survive a read and re-write.
 */
using System;

namespace com.obrevel.xy.proto {
  [Serializable, ProtoBuf.ProtoContract(Name = @"PropsParam_6")]
  public partial class PropsParam_6 : ProtoBuf.IExtensible
  {
    /// <summary>
    /// Empty because the field initializers set every starting value. protobuf-net builds the
    /// object through this parameterless constructor before applying fields from the stream, so any
    /// field absent from the payload keeps its initial value.
    /// </summary>
    public PropsParam_6() {}
    
    /// <summary>
    /// Nested message written under tag 1 as a length-delimited block, key byte 0x0A then its
    /// length then its bytes. When null the field is not written at all and reads back as null, so
    /// consumers must check it before reaching into it.
    /// </summary>
    private PropsParam _parentPropsParam_6;
    /// <summary>
    /// Starts at 0, matching the DefaultValue on its property. With IsRequired false, protobuf-net
    /// skips writing a 0, so a sent 0 and a missing field are indistinguishable to the reader.
    /// </summary>
    private int _rate = default(int);
    private int _round = default(int);
    private int _buffId = default(int);
    /// <summary>
    /// The tag number, not the property name, identifies this field on the wire. Renaming the
    /// property leaves stored data readable, but changing the number makes earlier data land in the
    /// wrong field or be kept as unknown.
    /// </summary>
    [ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentPropsParam_6", DataFormat = ProtoBuf.DataFormat.Default)]
    [System.ComponentModel.DefaultValueAttribute(null)]
    public PropsParam parentPropsParam_6
    {
      get { return _parentPropsParam_6; }
      set { _parentPropsParam_6 = value; }
    }
    /// <summary>
    /// TwosComplement writes the int as a plain varint. rate = 5 becomes key byte 0x10 (tag 2,
    /// varint type) plus 0x05, two bytes in all. rate = -1 is sign-extended to 64 bits and takes
    /// ten value bytes plus the key.
    /// </summary>
    [ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rate", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValueAttribute(default(int))]
    public int rate
    {
      get { return _rate; }
      set { _rate = value; }
    }
    /// <summary>
    /// Tag 3, key byte 0x18 when written. A round of 0 is skipped just like rate.
    /// </summary>
    [ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"round", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValueAttribute(default(int))]
    public int round
    {
      get { return _round; }
      set { _round = value; }
    }
    /// <summary>
    /// Tag 4, key byte 0x20. Since 0 is the default and is never written, a buffId of 0 cannot be
    /// told apart from one that was never set.
    /// </summary>
    [ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"buffId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValueAttribute(default(int))]
    public int buffId
    {
      get { return _buffId; }
      set { _buffId = value; }
    }
    /// <summary>
    /// Holds any fields whose tags this class does not declare. protobuf-net stores them here while
    /// reading and appends them again when writing, so data from a wider schema passes through
    /// unchanged.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit interface member, reachable only through an IExtensible reference. With
    /// createIfMissing false it returns whatever the ref field already holds, possibly null; with
    /// true it creates the store on first use and keeps it in extensionObject.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [Serializable, ProtoBuf.ProtoContract(Name = @"PropsParam_7")]
  public partial class PropsParam_7 : ProtoBuf.IExtensible
  {
    public PropsParam_7() {}
    
    /// <summary>
    /// Same tags and types as PropsParam_6: parent at 1, then rate, round and buffId at 2 to 4.
    /// Only the contract name and the parent property name differ, and neither travels on the wire,
    /// so the reader's choice of class decides which one the bytes become.
    /// </summary>
    private PropsParam _parentPropsParam_7;
    private int _rate = default(int);
    private int _round = default(int);
    private int _buffId = default(int);
    [ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentPropsParam_7", DataFormat = ProtoBuf.DataFormat.Default)]
    [System.ComponentModel.DefaultValueAttribute(null)]
    public PropsParam parentPropsParam_7
    {
      get { return _parentPropsParam_7; }
      set { _parentPropsParam_7 = value; }
    }
    /// <summary>
    /// A negative rate costs eleven bytes here as in PropsParam_6. Keeping values non-negative
    /// keeps each one at one to five value bytes.
    /// </summary>
    [ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rate", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValueAttribute(default(int))]
    public int rate
    {
      get { return _rate; }
      set { _rate = value; }
    }
    [ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"round", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValueAttribute(default(int))]
    public int round
    {
      get { return _round; }
      set { _round = value; }
    }
    [ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"buffId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValueAttribute(default(int))]
    public int buffId
    {
      get { return _buffId; }
      set { _buffId = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [Serializable, ProtoBuf.ProtoContract(Name = @"PropsParam_8")]
  public partial class PropsParam_8 : ProtoBuf.IExtensible
  {
    public PropsParam_8() {}
    
    /// <summary>
    /// Byte-for-byte the same layout as PropsParam_6 and _7. A payload written from any of them can
    /// be read as this class and back without loss.
    /// </summary>
    private PropsParam _parentPropsParam_8;
    private int _rate = default(int);
    private int _round = default(int);
    private int _buffId = default(int);
    /// <summary>
    /// The parent is a PropsParam like its siblings. Assigning the same PropsParam instance to two
    /// wrappers writes it twice, once inside each wrapper's bytes.
    /// </summary>
    [ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentPropsParam_8", DataFormat = ProtoBuf.DataFormat.Default)]
    [System.ComponentModel.DefaultValueAttribute(null)]
    public PropsParam parentPropsParam_8
    {
      get { return _parentPropsParam_8; }
      set { _parentPropsParam_8 = value; }
    }
    [ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rate", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValueAttribute(default(int))]
    public int rate
    {
      get { return _rate; }
      set { _rate = value; }
    }
    [ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"round", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValueAttribute(default(int))]
    public int round
    {
      get { return _round; }
      set { _round = value; }
    }
    [ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"buffId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValueAttribute(default(int))]
    public int buffId
    {
      get { return _buffId; }
      set { _buffId = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [Serializable, ProtoBuf.ProtoContract(Name = @"PropsParam_9")]
  public partial class PropsParam_9 : ProtoBuf.IExtensible
  {
    public PropsParam_9() {}
    
    /// <summary>
    /// Fourth class with this four-field layout. Changing a tag in one of them makes its bytes stop
    /// matching the other three.
    /// </summary>
    private PropsParam _parentPropsParam_9;
    private int _rate = default(int);
    private int _round = default(int);
    private int _buffId = default(int);
    [ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentPropsParam_9", DataFormat = ProtoBuf.DataFormat.Default)]
    [System.ComponentModel.DefaultValueAttribute(null)]
    public PropsParam parentPropsParam_9
    {
      get { return _parentPropsParam_9; }
      set { _parentPropsParam_9 = value; }
    }
    [ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rate", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValueAttribute(default(int))]
    public int rate
    {
      get { return _rate; }
      set { _rate = value; }
    }
    [ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"round", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValueAttribute(default(int))]
    public int round
    {
      get { return _round; }
      set { _round = value; }
    }
    [ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"buffId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValueAttribute(default(int))]
    public int buffId
    {
      get { return _buffId; }
      set { _buffId = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [Serializable, ProtoBuf.ProtoContract(Name = @"SkillParam_1")]
  public partial class SkillParam_1 : ProtoBuf.IExtensible
  {
    public SkillParam_1() {}
    
    /// <summary>
    /// Only field is the nested SkillParam at tag 1. With a null parent and no stored unknown
    /// fields, an instance serializes to zero bytes.
    /// </summary>
    private SkillParam _parentSkillParam_1;
    [ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentSkillParam_1", DataFormat = ProtoBuf.DataFormat.Default)]
    [System.ComponentModel.DefaultValueAttribute(null)]
    public SkillParam parentSkillParam_1
    {
      get { return _parentSkillParam_1; }
      set { _parentSkillParam_1 = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [Serializable, ProtoBuf.ProtoContract(Name = @"SkillParam_2")]
  public partial class SkillParam_2 : ProtoBuf.IExtensible
  {
    public SkillParam_2() {}
    
    private SkillParam _parentSkillParam_2;
    /// <summary>
    /// Readonly and filled by the initializer, so the list is never null and there is no setter to
    /// replace it. Deserialization adds items into it, so reading into an instance that already has
    /// items appends rather than replaces.
    /// </summary>
    private readonly System.Collections.Generic.List<int> _propertyId = new System.Collections.Generic.List<int>();
    private readonly System.Collections.Generic.List<string> _effect = new System.Collections.Generic.List<string>();
    [ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentSkillParam_2", DataFormat = ProtoBuf.DataFormat.Default)]
    [System.ComponentModel.DefaultValueAttribute(null)]
    public SkillParam parentSkillParam_2
    {
      get { return _parentSkillParam_2; }
      set { _parentSkillParam_2 = value; }
    }
    /// <summary>
    /// No DefaultValue is needed: an empty list writes nothing. Elements go out unpacked, one key
    /// per item, so propertyId [3, 7] becomes 0x10 0x03 0x10 0x07, four bytes.
    /// </summary>
    [ProtoBuf.ProtoMember(2, Name=@"propertyId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public System.Collections.Generic.List<int> propertyId
    {
      get { return _propertyId; }
    }
  
    /// <summary>
    /// Each string is its own length-delimited entry under tag 3 (key 0x1A), encoded as UTF-8.
    /// Order is kept on a round trip, and an empty string still costs two bytes: the key and a zero
    /// length.
    /// </summary>
    [ProtoBuf.ProtoMember(3, Name=@"effect", DataFormat = ProtoBuf.DataFormat.Default)]
    public System.Collections.Generic.List<string> effect
    {
      get { return _effect; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [Serializable, ProtoBuf.ProtoContract(Name = @"SkillParam_3")]
  public partial class SkillParam_3 : ProtoBuf.IExtensible
  {
    public SkillParam_3() {}
    
    /// <summary>
    /// Same single-field shape as SkillParam_1, with a SkillParam at tag 1. For the same parent,
    /// the two classes produce identical bytes.
    /// </summary>
    private SkillParam _parentSkillParam_3;
    [ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentSkillParam_3", DataFormat = ProtoBuf.DataFormat.Default)]
    [System.ComponentModel.DefaultValueAttribute(null)]
    public SkillParam parentSkillParam_3
    {
      get { return _parentSkillParam_3; }
      set { _parentSkillParam_3 = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [Serializable, ProtoBuf.ProtoContract(Name = @"TalentGradeParam_0")]
  public partial class TalentGradeParam_0 : ProtoBuf.IExtensible
  {
    public TalentGradeParam_0() {}
    
    /// <summary>
    /// Carries only a nested TalentGradeParam at tag 1, so its whole content is that parent plus
    /// any unknown fields kept in the extension store.
    /// </summary>
    private TalentGradeParam _parentTalentGradeParam_0;
    [ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentTalentGradeParam_0", DataFormat = ProtoBuf.DataFormat.Default)]
    [System.ComponentModel.DefaultValueAttribute(null)]
    public TalentGradeParam parentTalentGradeParam_0
    {
      get { return _parentTalentGradeParam_0; }
      set { _parentTalentGradeParam_0 = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [Serializable, ProtoBuf.ProtoContract(Name = @"TalentGradeParam_1")]
  public partial class TalentGradeParam_1 : ProtoBuf.IExtensible
  {
    public TalentGradeParam_1() {}
    
    /// <summary>
    /// Identical layout to TalentGradeParam_0. Which of the two a payload becomes depends only on
    /// the type the reader asks for.
    /// </summary>
    private TalentGradeParam _parentTalentGradeParam_1;
    [ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentTalentGradeParam_1", DataFormat = ProtoBuf.DataFormat.Default)]
    [System.ComponentModel.DefaultValueAttribute(null)]
    public TalentGradeParam parentTalentGradeParam_1
    {
      get { return _parentTalentGradeParam_1; }
      set { _parentTalentGradeParam_1 = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [Serializable, ProtoBuf.ProtoContract(Name = @"TalentGradeParam_2")]
  public partial class TalentGradeParam_2 : ProtoBuf.IExtensible
  {
    public TalentGradeParam_2() {}
    
    private TalentGradeParam _parentTalentGradeParam_2;
    private readonly System.Collections.Generic.List<int> _propertyId = new System.Collections.Generic.List<int>();
    /// <summary>
    /// Here effect is a list of ints, unlike the list of strings in SkillParam_2. Its tag-3 entries
    /// are varints with key 0x18, not length-delimited strings with key 0x1A, so data from one
    /// effect field cannot be read into the other.
    /// </summary>
    private readonly System.Collections.Generic.List<int> _effect = new System.Collections.Generic.List<int>();
    [ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentTalentGradeParam_2", DataFormat = ProtoBuf.DataFormat.Default)]
    [System.ComponentModel.DefaultValueAttribute(null)]
    public TalentGradeParam parentTalentGradeParam_2
    {
      get { return _parentTalentGradeParam_2; }
      set { _parentTalentGradeParam_2 = value; }
    }
    /// <summary>
    /// Getter-only like the other lists: callers change its contents with Add, Remove or Clear.
    /// Items are written in list order, one key each.
    /// </summary>
    [ProtoBuf.ProtoMember(2, Name=@"propertyId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public System.Collections.Generic.List<int> propertyId
    {
      get { return _propertyId; }
    }
  
    [ProtoBuf.ProtoMember(3, Name=@"effect", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public System.Collections.Generic.List<int> effect
    {
      get { return _effect; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [Serializable, ProtoBuf.ProtoContract(Name = @"TalentGradeParam_3")]
  public partial class TalentGradeParam_3 : ProtoBuf.IExtensible
  {
    public TalentGradeParam_3() {}
    
    /// <summary>
    /// Nested TalentGradeParam at tag 1, followed by five plain ints at tags 2 to 6 that share the
    /// same skip-on-zero rule.
    /// </summary>
    private TalentGradeParam _parentTalentGradeParam_3;
    private int _buffId = default(int);
    private int _round = default(int);
    /// <summary>
    /// probability is stored as a bare int. This class neither bounds nor scales it, and a 0 is
    /// omitted like every other default.
    /// </summary>
    private int _probability = default(int);
    private int _effect = default(int);
    /// <summary>
    /// Tag 6, key byte 0x30. Writing 0 sends nothing, so a reader sees the same 0 whether
    /// failedEffect was set to 0 or never set.
    /// </summary>
    private int _failedEffect = default(int);
    [ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentTalentGradeParam_3", DataFormat = ProtoBuf.DataFormat.Default)]
    [System.ComponentModel.DefaultValueAttribute(null)]
    public TalentGradeParam parentTalentGradeParam_3
    {
      get { return _parentTalentGradeParam_3; }
      set { _parentTalentGradeParam_3 = value; }
    }
    [ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"buffId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValueAttribute(default(int))]
    public int buffId
    {
      get { return _buffId; }
      set { _buffId = value; }
    }
    [ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"round", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValueAttribute(default(int))]
    public int round
    {
      get { return _round; }
      set { _round = value; }
    }
    [ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"probability", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValueAttribute(default(int))]
    public int probability
    {
      get { return _probability; }
      set { _probability = value; }
    }
    [ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"effect", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValueAttribute(default(int))]
    public int effect
    {
      get { return _effect; }
      set { _effect = value; }
    }
    [ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"failedEffect", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValueAttribute(default(int))]
    public int failedEffect
    {
      get { return _failedEffect; }
      set { _failedEffect = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [Serializable, ProtoBuf.ProtoContract(Name = @"Title")]
  public partial class Title : ProtoBuf.IExtensible
  {
    public Title() {}
    
    private int _id = default(int);
    /// <summary>
    /// Starts as string.Empty to match DefaultValue(""), so an empty name is not written and a
    /// missing name reads back as empty rather than null. Assigning null also writes nothing, but
    /// the property then returns null until a value is read or set.
    /// </summary>
    private string _name = string.Empty;
    private string _description = string.Empty;
    private int _orderNo = default(int);
    private int _logicId = default(int);
    /// <summary>
    /// Nested message of type GameObjectTypedMessage at tag 6. It stays null when absent from the
    /// payload, so code using it must check for null first.
    /// </summary>
    private GameObjectTypedMessage _titleUnlockCondition;
    private int _titleType = default(int);
    /// <summary>
    /// Tag 1, key byte 0x08. Tags 1 to 15 need one key byte and tags 16 up need two, which matters
    /// when choosing numbers for new fields.
    /// </summary>
    [ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValueAttribute(default(int))]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    [ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = ProtoBuf.DataFormat.Default)]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    [ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"description", DataFormat = ProtoBuf.DataFormat.Default)]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string description
    {
      get { return _description; }
      set { _description = value; }
    }
    /// <summary>
    /// Tag 4, key byte 0x20. Like the other ints, an orderNo of 0 is not sent.
    /// </summary>
    [ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"orderNo", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValueAttribute(default(int))]
    public int orderNo
    {
      get { return _orderNo; }
      set { _orderNo = value; }
    }
    [ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"logicId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValueAttribute(default(int))]
    public int logicId
    {
      get { return _logicId; }
      set { _logicId = value; }
    }
    /// <summary>
    /// Length-delimited under key 0x32. The nested message's own fields are written inside that
    /// block with their own tags.
    /// </summary>
    [ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"titleUnlockCondition", DataFormat = ProtoBuf.DataFormat.Default)]
    [System.ComponentModel.DefaultValueAttribute(null)]
    public GameObjectTypedMessage titleUnlockCondition
    {
      get { return _titleUnlockCondition; }
      set { _titleUnlockCondition = value; }
    }
    /// <summary>
    /// Tag 7, key byte 0x38. A titleType of 0 is omitted and reads back as 0.
    /// </summary>
    [ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"titleType", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValueAttribute(default(int))]
    public int titleType
    {
      get { return _titleType; }
      set { _titleType = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [Serializable, ProtoBuf.ProtoContract(Name = @"TitleUnlockCondition")]
  public partial class TitleUnlockCondition : ProtoBuf.IExtensible
  {
    public TitleUnlockCondition() {}
    
    /// <summary>
    /// Declared before the parent field but written under tag 2. protobuf-net orders members by
    /// tag, so field declaration order does not change the bytes.
    /// </summary>
    private int _id = default(int);
    /// <summary>
    /// Parent here is a LogicParamAdapter. TitleUnlockCondition_1, _2 and _3 each nest this class
    /// at their own tag 1, which puts a LogicParamAdapter two levels below them.
    /// </summary>
    private LogicParamAdapter _parentTitleUnlockCondition;
    [ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentTitleUnlockCondition", DataFormat = ProtoBuf.DataFormat.Default)]
    [System.ComponentModel.DefaultValueAttribute(null)]
    public LogicParamAdapter parentTitleUnlockCondition
    {
      get { return _parentTitleUnlockCondition; }
      set { _parentTitleUnlockCondition = value; }
    }
    [ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValueAttribute(default(int))]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [Serializable, ProtoBuf.ProtoContract(Name = @"TitleUnlockCondition_1")]
  public partial class TitleUnlockCondition_1 : ProtoBuf.IExtensible
  {
    public TitleUnlockCondition_1() {}
    
    /// <summary>
    /// Reaching the base data means walking parentTitleUnlockCondition_1 and then its
    /// parentTitleUnlockCondition, and either link can be null after a read.
    /// </summary>
    private TitleUnlockCondition _parentTitleUnlockCondition_1;
    private int _playerGrade = default(int);
    [ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentTitleUnlockCondition_1", DataFormat = ProtoBuf.DataFormat.Default)]
    [System.ComponentModel.DefaultValueAttribute(null)]
    public TitleUnlockCondition parentTitleUnlockCondition_1
    {
      get { return _parentTitleUnlockCondition_1; }
      set { _parentTitleUnlockCondition_1 = value; }
    }
    /// <summary>
    /// playerGrade at tag 2 (key 0x10). A value of 300 needs two varint bytes, 0xAC 0x02, so it
    /// costs three bytes with the key.
    /// </summary>
    [ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"playerGrade", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValueAttribute(default(int))]
    public int playerGrade
    {
      get { return _playerGrade; }
      set { _playerGrade = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [Serializable, ProtoBuf.ProtoContract(Name = @"TitleUnlockCondition_2")]
  public partial class TitleUnlockCondition_2 : ProtoBuf.IExtensible
  {
    public TitleUnlockCondition_2() {}
    
    /// <summary>
    /// Same nesting as TitleUnlockCondition_1, with its single extra int at tag 2.
    /// </summary>
    private TitleUnlockCondition _parentTitleUnlockCondition_2;
    private int _deposit = default(int);
    [ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentTitleUnlockCondition_2", DataFormat = ProtoBuf.DataFormat.Default)]
    [System.ComponentModel.DefaultValueAttribute(null)]
    public TitleUnlockCondition parentTitleUnlockCondition_2
    {
      get { return _parentTitleUnlockCondition_2; }
      set { _parentTitleUnlockCondition_2 = value; }
    }
    /// <summary>
    /// deposit is a 32-bit int. A negative deposit is written as ten value bytes, and a 0 is not
    /// written at all.
    /// </summary>
    [ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"deposit", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValueAttribute(default(int))]
    public int deposit
    {
      get { return _deposit; }
      set { _deposit = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [Serializable, ProtoBuf.ProtoContract(Name = @"TitleUnlockCondition_3")]
  public partial class TitleUnlockCondition_3 : ProtoBuf.IExtensible
  {
    public TitleUnlockCondition_3() {}
    
    /// <summary>
    /// Same two-field shape as the other TitleUnlockCondition variants: the nested base at 1 and
    /// one int at 2.
    /// </summary>
    private TitleUnlockCondition _parentTitleUnlockCondition_3;
    private int _petsTotal = default(int);
    [ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentTitleUnlockCondition_3", DataFormat = ProtoBuf.DataFormat.Default)]
    [System.ComponentModel.DefaultValueAttribute(null)]
    public TitleUnlockCondition parentTitleUnlockCondition_3
    {
      get { return _parentTitleUnlockCondition_3; }
      set { _parentTitleUnlockCondition_3 = value; }
    }
    /// <summary>
    /// petsTotal at tag 2. It is only stored here, and its 0 default is not written.
    /// </summary>
    [ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"petsTotal", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValueAttribute(default(int))]
    public int petsTotal
    {
      get { return _petsTotal; }
      set { _petsTotal = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [Serializable, ProtoBuf.ProtoContract(Name = @"TrickParam_1")]
  public partial class TrickParam_1 : ProtoBuf.IExtensible
  {
    public TrickParam_1() {}
    
    /// <summary>
    /// Only field is a nested TrickParam at tag 1, so the class adds nothing on the wire beyond
    /// that parent.
    /// </summary>
    private TrickParam _parentTrickParam_1;
    [ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentTrickParam_1", DataFormat = ProtoBuf.DataFormat.Default)]
    [System.ComponentModel.DefaultValueAttribute(null)]
    public TrickParam parentTrickParam_1
    {
      get { return _parentTrickParam_1; }
      set { _parentTrickParam_1 = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [Serializable, ProtoBuf.ProtoContract(Name = @"TrickParam_2")]
  public partial class TrickParam_2 : ProtoBuf.IExtensible
  {
    public TrickParam_2() {}
    
    /// <summary>
    /// This class has no tag-1 field, and its list sits at tag 6 (key 0x30). Tags are scoped per
    /// message, so this 6 has no link to the 6 used in TrickParam_6.
    /// </summary>
    private readonly System.Collections.Generic.List<int> _buffId = new System.Collections.Generic.List<int>();
    /// <summary>
    /// Unpacked like the other lists: buffId [4, 9] becomes 0x30 0x04 0x30 0x09. The same bytes
    /// read as TrickParam_6 would give skillId 9, because a scalar seen more than once keeps its
    /// last value.
    /// </summary>
    [ProtoBuf.ProtoMember(6, Name=@"buffId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public System.Collections.Generic.List<int> buffId
    {
      get { return _buffId; }
    }
  
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [Serializable, ProtoBuf.ProtoContract(Name = @"TrickParam_3")]
  public partial class TrickParam_3 : ProtoBuf.IExtensible
  {
    public TrickParam_3() {}
    
    private readonly System.Collections.Generic.List<string> _effect = new System.Collections.Generic.List<string>();
    private readonly System.Collections.Generic.List<int> _propertyId = new System.Collections.Generic.List<int>();
    /// <summary>
    /// effect at tag 5 (key 0x2A) and propertyId at tag 8 (key 0x40) are written in tag order,
    /// strings first. Either list may be empty and then adds no bytes.
    /// </summary>
    [ProtoBuf.ProtoMember(5, Name=@"effect", DataFormat = ProtoBuf.DataFormat.Default)]
    public System.Collections.Generic.List<string> effect
    {
      get { return _effect; }
    }
  
    /// <summary>
    /// Tag 8 still fits in one key byte. The two lists are independent on the wire, so nothing here
    /// keeps their lengths matched.
    /// </summary>
    [ProtoBuf.ProtoMember(8, Name=@"propertyId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public System.Collections.Generic.List<int> propertyId
    {
      get { return _propertyId; }
    }
  
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [Serializable, ProtoBuf.ProtoContract(Name = @"TrickParam_4")]
  public partial class TrickParam_4 : ProtoBuf.IExtensible
  {
    public TrickParam_4() {}
    
    /// <summary>
    /// Each skillAiType value goes out as its own varint under tag 7 (key 0x38). Three values below
    /// 128 cost six bytes: a key and a value byte for each.
    /// </summary>
    private readonly System.Collections.Generic.List<int> _skillAiType = new System.Collections.Generic.List<int>();
    [ProtoBuf.ProtoMember(7, Name=@"skillAiType", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public System.Collections.Generic.List<int> skillAiType
    {
      get { return _skillAiType; }
    }
  
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [Serializable, ProtoBuf.ProtoContract(Name = @"TrickParam_6")]
  public partial class TrickParam_6 : ProtoBuf.IExtensible
  {
    public TrickParam_6() {}
    
    /// <summary>
    /// skillId at tag 6 (key 0x30). A 0 is skipped, so a zero id and a missing one both read back
    /// as 0.
    /// </summary>
    private int _skillId = default(int);
    [ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"skillId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValueAttribute(default(int))]
    public int skillId
    {
      get { return _skillId; }
      set { _skillId = value; }
    }
    /// <summary>
    /// Same unknown-field store as the other classes. Fields with tags 1 to 5 or above 6, sent from
    /// another contract, are kept here and written back out.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
