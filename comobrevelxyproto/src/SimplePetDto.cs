/*
 * Holds a snapshot of a pet as one protobuf-net message: a string id, grade, experience, five
 * integer attributes, a nested BattlePropertiesDto, a cultivation id and a spiritual power value.
 * Each scalar uses plain varint encoding and carries a DefaultValue. Fields left at zero or empty
 * are therefore omitted, and a reader gets them back as the same defaults. Tag 10 is not declared
 * between bpDto and cultivationId, so any value sent under it stays in the extension object rather
 * than mapping to a property.
 */
using System;

namespace com.obrevel.xy.proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="SimplePetDto")]
  public class SimplePetDto : global::ProtoBuf.IExtensible
  {
    public SimplePetDto() {}
    
    /// <summary>
    /// Starts as an empty string, and an id equal to that default is left off the wire.
    /// </summary>
    private string _id = "";
    private int _grade;
    /// <summary>
    /// The exp and spiritualPower fields are long, so values above int.MaxValue (2147483647) fit.
    /// On the wire they take up to ten varint bytes, the same as a negative int.
    /// </summary>
    private long _exp;
    private int _power;
    private int _agility;
    private int _intelligence;
    private int _endurance;
    private int _spirit;
    /// <summary>
    /// Null means no nested battle properties message is written for tag 9.
    /// </summary>
    private BattlePropertiesDto _bpDto = null;
    private int _cultivationId;
    private long _spiritualPower;
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string id
    {
      get { return _id; }
      set { _id = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="grade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int grade
    {
      get { return _grade; }
      set { _grade = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long exp
    {
      get { return _exp; }
      set { _exp = value; }
    }

    /// <summary>
    /// The five attributes at tags 4 to 8 are independent varints. A small value such as 100
    /// encodes as the tag byte plus the single byte 0x64, while 200 needs two bytes, C8 01.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="power", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int power
    {
      get { return _power; }
      set { _power = value; }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="agility", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int agility
    {
      get { return _agility; }
      set { _agility = value; }
    }

    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="intelligence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int intelligence
    {
      get { return _intelligence; }
      set { _intelligence = value; }
    }

    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="endurance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int endurance
    {
      get { return _endurance; }
      set { _endurance = value; }
    }

    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name="spirit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int spirit
    {
      get { return _spirit; }
      set { _spirit = value; }
    }

    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name="bpDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public BattlePropertiesDto bpDto
    {
      get { return _bpDto; }
      set { _bpDto = value; }
    }

    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name="cultivationId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int cultivationId
    {
      get { return _cultivationId; }
      set { _cultivationId = value; }
    }

    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name="spiritualPower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long spiritualPower
    {
      get { return _spiritualPower; }
      set { _spiritualPower = value; }
    }

    /// <summary>
    /// Unknown-field storage is created only when createIfMissing is true, so a message without
    /// unknown data keeps extensionObject null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
