/*
 * Holds one configuration row of 21 optional protobuf fields, tags 1 to 21, which protobuf-net
 * reads and writes through the public properties. Besides id, petId, name and cultivationId, it
 * carries two spiritual-power values and five attribute groups: power, agility, intelligence,
 * endurance and spirit. Each group is laid out as a min, a max and a growing value on consecutive
 * tags. Every integer uses varint encoding and is skipped on write when zero. The class stores
 * values only and computes nothing from them.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace com.obrevel.xy.proto
{
  [ProtoContract(Name="GodsConfig"), Serializable]
  public class GodsConfig : IExtensible
  {
    private int _id = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }

    /// <summary>
    /// Stored as a bare integer; nothing in this class resolves it to a pet object.
    /// </summary>
    private int _petId = default(int);
    [DefaultValue(default(int)), global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"petId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int petId
    {
      get { return _petId; }
      set { _petId = value; }
    }

    /// <summary>
    /// Starts as an empty string, so a message lacking tag 3 reads back as empty, not null.
    /// </summary>
    private string _name = "";
    [DefaultValue(""), global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }

    /// <summary>
    /// A bare integer, like CultivationProperty.cultivationId; no lookup into a Cultivation record
    /// happens here.
    /// </summary>
    private int _cultivationId = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"cultivationId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int cultivationId
    {
      get { return _cultivationId; }
      set { _cultivationId = value; }
    }

    /// <summary>
    /// Tags 5 and 6 hold the two spiritual-power values; this class does not compare or combine
    /// them with CultivationProperty's spiritualPower.
    /// </summary>
    private int _upgradeSpiritualPower = default(int);
    [DefaultValue(default(int)), global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"upgradeSpiritualPower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int upgradeSpiritualPower
    {
      get { return _upgradeSpiritualPower; }
      set { _upgradeSpiritualPower = value; }
    }

    private int _initSpiritualPower = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"initSpiritualPower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int initSpiritualPower
    {
      get { return _initSpiritualPower; }
      set { _initSpiritualPower = value; }
    }

    /// <summary>
    /// First of five min, max and growing triples on tags 7 to 21: power uses 7, 8 and 9, agility
    /// 10, 11 and 12. For example, minPower = 300 costs one tag byte, (7 &lt;&lt; 3) = 56, plus two
    /// varint bytes, 0xAC 0x02. A value of -1 costs ten bytes.
    /// </summary>
    private int _minPower = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"minPower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int minPower
    {
      get { return _minPower; }
      set { _minPower = value; }
    }

    /// <summary>
    /// Nothing enforces minPower &lt;= maxPower, and a zero in either one is simply left off the
    /// wire.
    /// </summary>
    private int _maxPower = default(int);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"maxPower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int maxPower
    {
      get { return _maxPower; }
      set { _maxPower = value; }
    }

    /// <summary>
    /// No unit or scale is applied in this class; the value passes through exactly as received.
    /// </summary>
    private int _powerGrowing = default(int);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"powerGrowing", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int powerGrowing
    {
      get { return _powerGrowing; }
      set { _powerGrowing = value; }
    }

    /// <summary>
    /// Agility triple, tags 10 to 12, with the same layout and the same lack of range checks as
    /// power.
    /// </summary>
    private int _minAgility = default(int);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"minAgility", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int minAgility
    {
      get { return _minAgility; }
      set { _minAgility = value; }
    }

    private int _maxAgility = default(int);
    [DefaultValue(default(int)), global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"maxAgility", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int maxAgility
    {
      get { return _maxAgility; }
      set { _maxAgility = value; }
    }

    private int _agilityGrowing = default(int);
    [DefaultValue(default(int)), global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"agilityGrowing", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int agilityGrowing
    {
      get { return _agilityGrowing; }
      set { _agilityGrowing = value; }
    }

    /// <summary>
    /// Intelligence triple, tags 13 to 15.
    /// </summary>
    private int _minIntelligence = default(int);
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"minIntelligence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int minIntelligence
    {
      get { return _minIntelligence; }
      set { _minIntelligence = value; }
    }

    private int _maxIntelligence = default(int);
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"maxIntelligence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int maxIntelligence
    {
      get { return _maxIntelligence; }
      set { _maxIntelligence = value; }
    }

    private int _intelligenceGrowing = default(int);
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"intelligenceGrowing", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int intelligenceGrowing
    {
      get { return _intelligenceGrowing; }
      set { _intelligenceGrowing = value; }
    }

    /// <summary>
    /// Endurance triple, tags 16 to 18. From tag 16 onward the field key needs two bytes, because
    /// 16 &lt;&lt; 3 = 128 exceeds the single-byte varint limit of 127.
    /// </summary>
    private int _minEndurance = default(int);
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"minEndurance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int minEndurance
    {
      get { return _minEndurance; }
      set { _minEndurance = value; }
    }

    private int _maxEndurance = default(int);
    [DefaultValue(default(int)), global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"maxEndurance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int maxEndurance
    {
      get { return _maxEndurance; }
      set { _maxEndurance = value; }
    }

    private int _enduranceGrowing = default(int);
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"enduranceGrowing", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int enduranceGrowing
    {
      get { return _enduranceGrowing; }
      set { _enduranceGrowing = value; }
    }

    /// <summary>
    /// Spirit triple, tags 19 to 21; these are the last declared fields, so a tag 22 or higher is
    /// kept only in the extension store.
    /// </summary>
    private int _minSpirit = default(int);
    [DefaultValue(default(int)), global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"minSpirit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int minSpirit
    {
      get { return _minSpirit; }
      set { _minSpirit = value; }
    }

    private int _maxSpirit = default(int);
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"maxSpirit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int maxSpirit
    {
      get { return _maxSpirit; }
      set { _maxSpirit = value; }
    }

    private int _spiritGrowing = default(int);
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"spiritGrowing", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int spiritGrowing
    {
      get { return _spiritGrowing; }
      set { _spiritGrowing = value; }
    }

    /// <summary>
    /// Keeps fields whose tags this contract does not declare, so re-serializing passes them
    /// through. It stays null until it is requested with createIfMissing set to true.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit interface implementation, so it is reachable only through an IExtensible reference;
    /// lazy creation is delegated to protobuf-net's Extensible helper.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
