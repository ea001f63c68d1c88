/*
 * Pairs a skill series id at tag 1 with a point count at tag 2 as a two-integer protobuf-net
 * message. It serves as the list element type in the pet skill and study messages.
 */
using System;

namespace com.obrevel.xy.proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="SkillSeriesDto")]
  public class SkillSeriesDto : global::ProtoBuf.IExtensible
  {
    public SkillSeriesDto() {}
    
    private int _skillSeriesId;
    private int _skillPoint;
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="skillSeriesId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int skillSeriesId
    {
      get { return _skillSeriesId; }
      set { _skillSeriesId = value; }
    }

    /// <summary>
    /// Uses plain varint encoding: 5 encodes as bytes 0x10 0x05, and 0 is omitted entirely because
    /// it matches the default.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="skillPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int skillPoint
    {
      get { return _skillPoint; }
      set { _skillPoint = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
