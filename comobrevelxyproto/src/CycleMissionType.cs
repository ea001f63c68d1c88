/*
 * Describes a protobuf-net message of cycle mission type settings: an id, name and description
 * text, count and grade limits, and paired int factors. Every member is optional, so zero ints and
 * empty strings are left off the wire and read back as the same defaults. The class does no
 * arithmetic on the factors and only stores and transports them. Tags 1 to 15 encode their key in
 * one byte, while tags 16 and 17 need two.
 */
namespace com.obrevel.xy.proto {
  using System;
  using System.ComponentModel;
  using ProtoBuf;
  [Serializable, ProtoContract(Name=@"CycleMissionType")]
  public class CycleMissionType : IExtensible
  {
    private int _id;
    [DefaultValue(default(int))]
    [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }

    /// <summary>
    /// Starts as string.Empty to match DefaultValue(""), so an unset name is not written and reads
    /// back as empty rather than null.
    /// </summary>
    private string _name = string.Empty;
    [DefaultValue("")]
    [ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }

    /// <summary>
    /// TwosComplement writes a plain varint: 300 becomes the two bytes 0xAC 0x02, while -1 takes
    /// ten bytes because the int is widened to 64 bits first.
    /// </summary>
    private int _maxCount;
    [ProtoMember(3, IsRequired = false, Name=@"maxCount", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int maxCount
    {
      get { return _maxCount; }
      set { _maxCount = value; }
    }

    private int _extraRewardCount;
    [DefaultValue(default(int))]
    [ProtoMember(4, IsRequired = false, Name=@"extraRewardCount", DataFormat = DataFormat.TwosComplement)]
    public int extraRewardCount
    {
      get { return _extraRewardCount; }
      set { _extraRewardCount = value; }
    }

    private int _fallItemId;
    [ProtoMember(5, IsRequired = false, Name=@"fallItemId", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int fallItemId
    {
      get { return _fallItemId; }
      set { _fallItemId = value; }
    }

    private string _description = string.Empty;
    [DefaultValue("")]
    [ProtoMember(6, IsRequired = false, Name=@"description", DataFormat = DataFormat.Default)]
    public string description
    {
      get { return _description; }
      set { _description = value; }
    }

    /// <summary>
    /// minGrade sits at tag 7, before maxGrade at tag 8. This is the reverse of AcceptCondition_7,
    /// where maxGrade is tag 2 and minGrade is tag 3, so mapping one type onto the other by tag
    /// number would swap them.
    /// </summary>
    private int _minGrade;
    [ProtoMember(7, IsRequired = false, Name=@"minGrade", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int minGrade
    {
      get { return _minGrade; }
      set { _minGrade = value; }
    }

    private int _maxGrade;
    [ProtoMember(8, IsRequired = false, Name=@"maxGrade", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int maxGrade
    {
      get { return _maxGrade; }
      set { _maxGrade = value; }
    }

    /// <summary>
    /// The factors come in numbered pairs on consecutive tags, 9 and 10 through 15 and 16; no
    /// member here combines a pair or checks one value against the other.
    /// </summary>
    private int _expFactor1;
    [DefaultValue(default(int))]
    [ProtoMember(9, IsRequired = false, Name=@"expFactor1", DataFormat = DataFormat.TwosComplement)]
    public int expFactor1
    {
      get { return _expFactor1; }
      set { _expFactor1 = value; }
    }

    private int _expFactor2;
    [DefaultValue(default(int))]
    [ProtoMember(10, IsRequired = false, Name=@"expFactor2", DataFormat = DataFormat.TwosComplement)]
    public int expFactor2
    {
      get { return _expFactor2; }
      set { _expFactor2 = value; }
    }

    private int _silverFactor1;
    [ProtoMember(11, IsRequired = false, Name=@"silverFactor1", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int silverFactor1
    {
      get { return _silverFactor1; }
      set { _silverFactor1 = value; }
    }

    private int _silverFactor2;
    [ProtoMember(12, IsRequired = false, Name=@"silverFactor2", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int silverFactor2
    {
      get { return _silverFactor2; }
      set { _silverFactor2 = value; }
    }

    private int _contributionFactor1;
    [DefaultValue(default(int))]
    [ProtoMember(13, IsRequired = false, Name=@"contributionFactor1", DataFormat = DataFormat.TwosComplement)]
    public int contributionFactor1
    {
      get { return _contributionFactor1; }
      set { _contributionFactor1 = value; }
    }

    private int _contributionFactor2;
    [DefaultValue(default(int))]
    [ProtoMember(14, IsRequired = false, Name=@"contributionFactor2", DataFormat = DataFormat.TwosComplement)]
    public int contributionFactor2
    {
      get { return _contributionFactor2; }
      set { _contributionFactor2 = value; }
    }

    private int _guildAssetsFactor1;
    [ProtoMember(15, IsRequired = false, Name=@"guildAssetsFactor1", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int guildAssetsFactor1
    {
      get { return _guildAssetsFactor1; }
      set { _guildAssetsFactor1 = value; }
    }

    /// <summary>
    /// Tag 16 gives a key of 16 × 8 = 128 for a varint field, which no longer fits in seven bits
    /// and so takes two bytes, 0x80 0x01.
    /// </summary>
    private int _guildAssetsFactor2;
    [ProtoMember(16, IsRequired = false, Name=@"guildAssetsFactor2", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int guildAssetsFactor2
    {
      get { return _guildAssetsFactor2; }
      set { _guildAssetsFactor2 = value; }
    }

    /// <summary>
    /// Tag 17 gives key 136, written as 0x88 0x01. The value is stored separately from id at tag 1,
    /// and nothing here keeps the two in step.
    /// </summary>
    private int _cycleMissionTypeId;
    [ProtoMember(17, IsRequired = false, Name=@"cycleMissionTypeId", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int cycleMissionTypeId
    {
      get { return _cycleMissionTypeId; }
      set { _cycleMissionTypeId = value; }
    }
    private ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
