/*
 * Defines protobuf-net message contracts for non-player characters: a base Npc record with
 * identity, position and display flags, plus specialised records built around it. The specialised
 * records do not inherit from Npc. Instead, each holds its base as a nested message in field 1, so
 * NpcMonster and NpcCollection reach Npc through NpcVariable, and NpcDoubleTeleport, NpcGeneral,
 * NpcOrnament, NpcPlot, NpcRandom, NpcSingleTeleport and NpcVariable hold an Npc directly. Every
 * class is a property bag whose only behaviour is lazily creating a store for tags it does not
 * declare. Readers walk the chain, for example monster.parentNpcMonster.parentNpcVariable.x, and
 * must null-check each step, because an absent field leaves that reference null.
 */
namespace com.obrevel.xy.proto {
  /// <summary>
  /// On the wire, only the ProtoMember numbers and wire types identify a member. Renaming a
  /// property or reordering declarations leaves existing data readable, while changing a number, or
  /// reusing one with another type, does not.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"Npc")]
  [global::System.Serializable]
    public class Npc : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net creates instances through this parameterless constructor and then assigns only
    /// the tags found in the input, so every absent field keeps its initializer value.
    /// </summary>
    public Npc() {}
    
    /// <summary>
    /// Integer fields start at 0 and carry DefaultValue 0, so a 0 is never written. A reader cannot
    /// tell an explicit 0 from an absent field.
    /// </summary>
    private int _id;
    /// <summary>
    /// Strings start as an empty string to match DefaultValue(""), so a fresh Npc writes no bytes
    /// for tags 2 and 3. A null assigned here is also left out of the output, and after a round
    /// trip the property reads as an empty string rather than null.
    /// </summary>
    private string _name = "";
    private string _description = "";
    private int _sceneId;
    /// <summary>
    /// Coordinates use FixedSize floats. Each non-zero value costs a one-byte key plus four bytes,
    /// however small it is, while 0.0 matches the default and is skipped.
    /// </summary>
    private float _x;
    private float _y;
    private float _z;
    private float _radius;
    /// <summary>
    /// _type is a bare integer; this class gives its values no meaning and does not check their
    /// range.
    /// </summary>
    private int _type;
    private string _style = "";
    /// <summary>
    /// Booleans are written as a one-byte varint only when true; false is the default and never
    /// appears in the output.
    /// </summary>
    private bool _miniable;
    private string _icon = "";
    private float _rotateY;
    private bool _hideable;
    /// <summary>
    /// Receives tags from the input that no property here declares, so a read and re-write keeps
    /// them. It stays null until GetExtensionObject is called with createIfMissing set.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    
    /// <summary>
    /// TwosComplement writes a plain varint. An id of 5 takes one byte after the key, but a
    /// negative id such as -1 is sign-extended to 64 bits and takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"description", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string description
    {
      get { return _description; }
      set { _description = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"sceneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int sceneId
    {
      get { return _sceneId; }
      set { _sceneId = value; }
    }
    /// <summary>
    /// x, y and z are independent floats. Nothing here relates them to radius or sceneId or limits
    /// their range.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"x", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float x
    {
      get { return _x; }
      set { _x = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"y", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float y
    {
      get { return _y; }
      set { _y = value; }
    }
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"z", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float z
    {
      get { return _z; }
      set { _z = value; }
    }
    /// <summary>
    /// radius is stored as a float, while the radius members of NpcMonster are ints; neither class
    /// converts between the two.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"radius", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float radius
    {
      get { return _radius; }
      set { _radius = value; }
    }
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"style", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string style
    {
      get { return _style; }
      set { _style = value; }
    }
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"miniable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool miniable
    {
      get { return _miniable; }
      set { _miniable = value; }
    }
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string icon
    {
      get { return _icon; }
      set { _icon = value; }
    }
    /// <summary>
    /// rotateY uses tag 13, with the same four-byte fixed encoding as the coordinates.
    /// </summary>
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"rotateY", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float rotateY
    {
      get { return _rotateY; }
      set { _rotateY = value; }
    }
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"hideable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool hideable
    {
      get { return _hideable; }
      set { _hideable = value; }
    }
    /// <summary>
    /// Passes the field by ref to protobuf-net, which allocates the store into extensionObject only
    /// when createIfMissing is true. While the field is still empty, a call without that flag
    /// returns null.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Builds on NpcVariable by containment rather than inheritance. Its Npc data sits two levels
  /// down, under parentNpcCollection.parentNpcVariable.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"NpcCollection")]
  [global::System.Serializable]
    public class NpcCollection : global::ProtoBuf.IExtensible
  {
    public NpcCollection() {}
    
    /// <summary>
    /// The declaration order here differs from the tag order. protobuf-net writes members by
    /// ascending field number, so collectContent (6) follows logicParam (5) on the wire wherever it
    /// is declared.
    /// </summary>
    private NpcVariable _parentNpcCollection;
    private string _collectContent = "";
    private int _waitTime;
    private int _logicId;
    /// <summary>
    /// Holds a GameObjectTypedMessage encoded as a nested length-delimited message. Because it is a
    /// reference with DefaultValue(null), it is written only when set and is null after reading
    /// data without tag 5.
    /// </summary>
    private GameObjectTypedMessage _logicParam;
    private bool _missionLimit;
    private global::ProtoBuf.IExtension extensionObject;
    
    /// <summary>
    /// Tag 1 embeds a whole NpcVariable, and no reference tracking is configured. Two wrappers
    /// sharing one NpcVariable instance therefore write two copies, which read back as two separate
    /// objects.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentNpcCollection", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public NpcVariable parentNpcCollection
    {
      get { return _parentNpcCollection; }
      set { _parentNpcCollection = value; }
    }
    /// <summary>
    /// The tags here run 1, 3, 4, 5, 6, 7. Numbers need not be consecutive, but a new member must
    /// take a number that existing data does not already use with another meaning.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"waitTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int waitTime
    {
      get { return _waitTime; }
      set { _waitTime = value; }
    }
    /// <summary>
    /// logicId is a bare integer stored beside logicParam. This class does not check that the two
    /// agree.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"logicId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int logicId
    {
      get { return _logicId; }
      set { _logicId = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"logicParam", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GameObjectTypedMessage logicParam
    {
      get { return _logicParam; }
      set { _logicParam = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"collectContent", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string collectContent
    {
      get { return _collectContent; }
      set { _collectContent = value; }
    }
    /// <summary>
    /// missionLimit is written only when true; data lacking tag 7 reads back as false.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"missionLimit", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool missionLimit
    {
      get { return _missionLimit; }
      set { _missionLimit = value; }
    }
    /// <summary>
    /// Works the same way as the store in Npc, but per instance: unknown tags inside a nested
    /// parent message are kept by that parent object, not by this wrapper.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Carries one destination as scalars under tags 2 to 7. NpcSingleTeleport uses the same tags and
  /// wire types as repeated members, and an unpacked repeated field with one element encodes
  /// exactly like a scalar, so these bytes read there as one-element lists.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"NpcDoubleTeleport")]
  [global::System.Serializable]
    public class NpcDoubleTeleport : global::ProtoBuf.IExtensible
  {
    public NpcDoubleTeleport() {}
    
    /// <summary>
    /// Holds its Npc directly in tag 1, not through NpcVariable, so its fields sit one level below
    /// this object.
    /// </summary>
    private Npc _parentNpcDoubleTeleport;
    private int _toSceneId;
    /// <summary>
    /// toX and toY are four-byte fixed floats, like the coordinates in Npc. A value of 0.0 is not
    /// written and cannot be told apart from an absent one.
    /// </summary>
    private float _toX;
    private float _toY;
    private float _toRadius;
    private int _missionId;
    private int _grade;
    private global::ProtoBuf.IExtension extensionObject;
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentNpcDoubleTeleport", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Npc parentNpcDoubleTeleport
    {
      get { return _parentNpcDoubleTeleport; }
      set { _parentNpcDoubleTeleport = value; }
    }
    /// <summary>
    /// If bytes from NpcSingleTeleport are read here, each repeated occurrence of a tag overwrites
    /// the last. Lists of scene ids 3, 9 and 4 therefore collapse to toSceneId 4.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"toSceneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int toSceneId
    {
      get { return _toSceneId; }
      set { _toSceneId = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"toX", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float toX
    {
      get { return _toX; }
      set { _toX = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"toY", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float toY
    {
      get { return _toY; }
      set { _toY = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"toRadius", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float toRadius
    {
      get { return _toRadius; }
      set { _toRadius = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"missionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int missionId
    {
      get { return _missionId; }
      set { _missionId = value; }
    }
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"grade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int grade
    {
      get { return _grade; }
      set { _grade = value; }
    }
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Stands alone rather than wrapping Npc: id, name, description, param and type are flat values
  /// with no parent field.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"NpcFunction")]
  [global::System.Serializable]
    public class NpcFunction : global::ProtoBuf.IExtensible
  {
    public NpcFunction() {}
    
    private int _id;
    private string _description = "";
    private int _param;
    private string _name = "";
    private int _type;
    private global::ProtoBuf.IExtension extensionObject;
    
    /// <summary>
    /// The tags differ from Npc's for the same property names: name is 4 and description is 2 here,
    /// against 2 and 3 in Npc. The two messages therefore cannot be read as each other.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"description", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string description
    {
      get { return _description; }
      set { _description = value; }
    }
    /// <summary>
    /// param is one integer whose meaning this class does not define; like the others, 0 is skipped
    /// on output.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"param", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int param
    {
      get { return _param; }
      set { _param = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Wraps an Npc in tag 1 and adds a list of integer ids in tag 2. The list is declared first, but
  /// the encoding follows tag order, so the parent is written before the ids.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"NpcGeneral")]
  [global::System.Serializable]
    public class NpcGeneral : global::ProtoBuf.IExtensible
  {
    public NpcGeneral() {}
    
    /// <summary>
    /// The list is readonly with only a getter, so protobuf-net adds decoded elements to this
    /// existing instance. Callers fill it with Add and cannot set it to null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _npcFunctionId = new global::System.Collections.Generic.List<int>();
    /// <summary>
    /// Without IsPacked, each element is written with its own key. Ids 7 and 8 cost two bytes each
    /// (key plus value), and an empty list writes nothing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"npcFunctionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> npcFunctionId
    {
      get { return _npcFunctionId; }
    }
    
    /// <summary>
    /// Null by default; a reader with no tag 1 in its input leaves it null.
    /// </summary>
    private Npc _parentNpcGeneral;
    private global::ProtoBuf.IExtension extensionObject;
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentNpcGeneral", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Npc parentNpcGeneral
    {
      get { return _parentNpcGeneral; }
      set { _parentNpcGeneral = value; }
    }
    /// <summary>
    /// Same lazy extension store as the other classes, allocated only on request.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Three levels deep: monster data wraps NpcVariable, which wraps Npc, so the position is reached
  /// as parentNpcMonster.parentNpcVariable.x.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"NpcMonster")]
  [global::System.Serializable]
    public class NpcMonster : global::ProtoBuf.IExtensible
  {
    public NpcMonster() {}
    
    private NpcVariable _parentNpcMonster;
    private int _grade;
    private int _tollgateId;
    private int _aiId;
    /// <summary>
    /// visualRadius, followRadius and followSpeed are ints, unlike the float Npc.radius. Values are
    /// stored as given, with no scaling or bounds applied in this class.
    /// </summary>
    private int _visualRadius;
    private int _followRadius;
    private int _followSpeed;
    private bool _collideable;
    private int _displayType;
    private int _firstKillItemConfigId;
    private int _fallGroupId;
    /// <summary>
    /// buffId and buffValue are separate repeated tags, 16 and 17, that nothing here ties together.
    /// A reader pairing buffId[1] with buffValue[1] must first check that both counts match.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _buffId = new global::System.Collections.Generic.List<int>();
    private readonly global::System.Collections.Generic.List<int> _buffValue = new global::System.Collections.Generic.List<int>();
    private int _scale;
    private global::ProtoBuf.IExtension extensionObject;
    
    /// <summary>
    /// The parent field embeds an NpcVariable, not an Npc, so swapping this type for Npc would
    /// break existing data at tag 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentNpcMonster", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public NpcVariable parentNpcMonster
    {
      get { return _parentNpcMonster; }
      set { _parentNpcMonster = value; }
    }
    /// <summary>
    /// The tags here run 1 to 9, then 11, 15, 16, 17 and 18. Only the listed numbers are decoded;
    /// any other tag in the input goes to the extension store.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"grade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int grade
    {
      get { return _grade; }
      set { _grade = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"tollgateId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int tollgateId
    {
      get { return _tollgateId; }
      set { _tollgateId = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"aiId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int aiId
    {
      get { return _aiId; }
      set { _aiId = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"visualRadius", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int visualRadius
    {
      get { return _visualRadius; }
      set { _visualRadius = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"followRadius", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int followRadius
    {
      get { return _followRadius; }
      set { _followRadius = value; }
    }
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"followSpeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int followSpeed
    {
      get { return _followSpeed; }
      set { _followSpeed = value; }
    }
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"collideable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool collideable
    {
      get { return _collideable; }
      set { _collideable = value; }
    }
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"displayType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int displayType
    {
      get { return _displayType; }
      set { _displayType = value; }
    }
    /// <summary>
    /// From field 16 upward the key needs two bytes instead of one. Each buffId or buffValue
    /// element therefore costs at least three bytes, and a non-zero scale the same.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"firstKillItemConfigId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int firstKillItemConfigId
    {
      get { return _firstKillItemConfigId; }
      set { _firstKillItemConfigId = value; }
    }
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"fallGroupId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int fallGroupId
    {
      get { return _fallGroupId; }
      set { _fallGroupId = value; }
    }
    /// <summary>
    /// Deserializing into an object that already holds data appends to this list while scalars take
    /// the newer value. Reading two messages into one instance concatenates the buffs.
    /// </summary>
    [global::ProtoBuf.ProtoMember(16, Name=@"buffId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> buffId
    {
      get { return _buffId; }
    }
      
    [global::ProtoBuf.ProtoMember(17, Name=@"buffValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> buffValue
    {
      get { return _buffValue; }
    }
    
    /// <summary>
    /// scale is an integer; 0 is the default and is not written, so this class cannot distinguish
    /// an unset scale from a zero one.
    /// </summary>
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"scale", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int scale
    {
      get { return _scale; }
      set { _scale = value; }
    }
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Adds no data of its own beyond the wrapped Npc. An instance with a null parent writes zero
  /// bytes.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"NpcOrnament")]
  [global::System.Serializable]
    public class NpcOrnament : global::ProtoBuf.IExtensible
  {
    public NpcOrnament() {}
    
    private Npc _parentNpcOrnament;
    private global::ProtoBuf.IExtension extensionObject;
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentNpcOrnament", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Npc parentNpcOrnament
    {
      get { return _parentNpcOrnament; }
      set { _parentNpcOrnament = value; }
    }
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Has the same single-field layout as NpcOrnament and NpcRandom, tag 1 holding an Npc. Bytes
  /// written from any of the three read back as either of the others.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"NpcPlot")]
  [global::System.Serializable]
    public class NpcPlot : global::ProtoBuf.IExtensible
  {
    public NpcPlot() {}
    
    private Npc _parentNpcPlot;
    private global::ProtoBuf.IExtension extensionObject;
    
    /// <summary>
    /// As in the other wrappers, a null parent is not written and reads back as null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentNpcPlot", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Npc parentNpcPlot
    {
      get { return _parentNpcPlot; }
      set { _parentNpcPlot = value; }
    }
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Another wrapper with only the Npc in tag 1; any behaviour tied to this type lies outside this
  /// class.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"NpcRandom")]
  [global::System.Serializable]
    public class NpcRandom : global::ProtoBuf.IExtensible
  {
    public NpcRandom() {}
    
    private Npc _parentNpcRandom;
    private global::ProtoBuf.IExtension extensionObject;
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentNpcRandom", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Npc parentNpcRandom
    {
      get { return _parentNpcRandom; }
      set { _parentNpcRandom = value; }
    }
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Stores its destinations as repeated members under tags 2 to 7, matching NpcDoubleTeleport's
  /// tags and wire types.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"NpcSingleTeleport")]
  [global::System.Serializable]
    public class NpcSingleTeleport : global::ProtoBuf.IExtensible
  {
    public NpcSingleTeleport() {}
    
    private Npc _parentNpcSingleTeleport;
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Six separate lists make up the destination data. Nothing here enforces equal lengths, so
    /// code reading destination i must check each list's count before indexing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _toSceneId = new global::System.Collections.Generic.List<int>();
    /// <summary>
    /// Float lists use FixedSize and no packing, so each element costs a one-byte key plus four
    /// bytes. Three toX values take fifteen bytes.
    /// </summary>
    private readonly global::System.Collections.Generic.List<float> _toX = new global::System.Collections.Generic.List<float>();
    private readonly global::System.Collections.Generic.List<float> _toY = new global::System.Collections.Generic.List<float>();
    private readonly global::System.Collections.Generic.List<float> _toRadius = new global::System.Collections.Generic.List<float>();
    private readonly global::System.Collections.Generic.List<int> _missionId = new global::System.Collections.Generic.List<int>();
    private readonly global::System.Collections.Generic.List<int> _grade = new global::System.Collections.Generic.List<int>();
    
    /// <summary>
    /// The parent is an Npc held directly, as in NpcDoubleTeleport.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentNpcSingleTeleport", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Npc parentNpcSingleTeleport
    {
      get { return _parentNpcSingleTeleport; }
      set { _parentNpcSingleTeleport = value; }
    }
    [global::ProtoBuf.ProtoMember(2, Name=@"toSceneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> toSceneId
    {
      get { return _toSceneId; }
    }
      
    [global::ProtoBuf.ProtoMember(3, Name=@"toX", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public global::System.Collections.Generic.List<float> toX
    {
      get { return _toX; }
    }
      
    [global::ProtoBuf.ProtoMember(4, Name=@"toY", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public global::System.Collections.Generic.List<float> toY
    {
      get { return _toY; }
    }
      
    [global::ProtoBuf.ProtoMember(5, Name=@"toRadius", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public global::System.Collections.Generic.List<float> toRadius
    {
      get { return _toRadius; }
    }
      
    [global::ProtoBuf.ProtoMember(6, Name=@"missionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> missionId
    {
      get { return _missionId; }
    }
      
    [global::ProtoBuf.ProtoMember(7, Name=@"grade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> grade
    {
      get { return _grade; }
    }
    /// <summary>
    /// The extension store here is separate from the Npc parent's own store.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// The middle layer: wraps Npc in tag 1 and is itself wrapped by NpcMonster and NpcCollection, so
  /// its fields apply to both.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"NpcVariable")]
  [global::System.Serializable]
    public class NpcVariable : global::ProtoBuf.IExtensible
  {
    public NpcVariable() {}
    
    private Npc _parentNpcVariable;
    /// <summary>
    /// Readonly repeated tag 2, appended to on read like the other lists and never null. Its
    /// declaration sits above the scalar fields, but the encoding follows tag numbers.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _weatherId = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(2, Name=@"weatherId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> weatherId
    {
      get { return _weatherId; }
    }
    
    /// <summary>
    /// dayNightType, refreshCycle and lifeTime are plain ints. No unit or range is applied here,
    /// and each is skipped on output when 0.
    /// </summary>
    private int _dayNightType;
    private int _refreshCycle;
    private int _lifeTime;
    private int _variableType;
    /// <summary>
    /// broadcast appears in the output only when true.
    /// </summary>
    private bool _broadcast;
    private int _brushBossId;
    /// <summary>
    /// variableType (6) and npcVariableType (10) are separate integers with separate tags. This
    /// class does not relate them, and setting one leaves the other unchanged.
    /// </summary>
    private int _npcVariableType;
    private global::ProtoBuf.IExtension extensionObject;
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentNpcVariable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Npc parentNpcVariable
    {
      get { return _parentNpcVariable; }
      set { _parentNpcVariable = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"dayNightType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int dayNightType
    {
      get { return _dayNightType; }
      set { _dayNightType = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"refreshCycle", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int refreshCycle
    {
      get { return _refreshCycle; }
      set { _refreshCycle = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"lifeTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int lifeTime
    {
      get { return _lifeTime; }
      set { _lifeTime = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"variableType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int variableType
    {
      get { return _variableType; }
      set { _variableType = value; }
    }
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"broadcast", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool broadcast
    {
      get { return _broadcast; }
      set { _broadcast = value; }
    }
    /// <summary>
    /// brushBossId is a bare integer; nothing here resolves it to another record.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"brushBossId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int brushBossId
    {
      get { return _brushBossId; }
      set { _brushBossId = value; }
    }
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"npcVariableType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int npcVariableType
    {
      get { return _npcVariableType; }
      set { _npcVariableType = value; }
    }
    /// <summary>
    /// The same lazy extension store again. Unknown tags read inside the nested Npc stay with that
    /// Npc object.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
