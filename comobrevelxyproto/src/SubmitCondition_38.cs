/*
 * Pairs a nested CycleSubmitCondition message at tag 1 with equipmentId and starCount at tags 2
 * and 3 for protobuf-net. The nested message stays null when tag 1 is missing. Either integer is
 * omitted on write when it is zero, so readers see zero in that case.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace com.obrevel.xy.proto
{
  [ProtoContract(Name="SubmitCondition_38"), Serializable]
  public class SubmitCondition_38 : IExtensible
  {
    /// <summary>
    /// Written only when non-null; on read it is merged into an existing instance if one is already
    /// set.
    /// </summary>
    private com.obrevel.xy.proto.CycleSubmitCondition _parentSubmitCondition_38;
    private int _equipmentId = default(int);
    /// <summary>
    /// No limit is enforced here; a value of 130 needs two varint bytes, because it exceeds 127.
    /// </summary>
    private int _starCount = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentSubmitCondition_38", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(null)]
    public com.obrevel.xy.proto.CycleSubmitCondition parentSubmitCondition_38
    {
      get { return _parentSubmitCondition_38; }
      set { _parentSubmitCondition_38 = value; }
    }

    [ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"equipmentId", DataFormat = ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
    public int equipmentId
    {
      get { return _equipmentId; }
      set { _equipmentId = value; }
    }

    [DefaultValue(default(int)), global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"starCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int starCount
    {
      get { return _starCount; }
      set { _starCount = value; }
    }

    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
