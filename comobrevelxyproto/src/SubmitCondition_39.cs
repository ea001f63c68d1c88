/*
 * Pairs a nested CycleSubmitCondition message at tag 1 with a single integer, escortCount, at tag
 * 2, handled by protobuf-net. The nested message is null until tag 1 arrives, and a zero count is
 * not written.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace com.obrevel.xy.proto
{
  [ProtoContract(Name="SubmitCondition_39"), Serializable]
  public class SubmitCondition_39 : IExtensible
  {
    /// <summary>
    /// Null by default and written only when set.
    /// </summary>
    private com.obrevel.xy.proto.CycleSubmitCondition _parentSubmitCondition_39;
    /// <summary>
    /// Varint encoded; a negative value is accepted and takes ten bytes.
    /// </summary>
    private int _escortCount = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentSubmitCondition_39", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(null)]
    public com.obrevel.xy.proto.CycleSubmitCondition parentSubmitCondition_39
    {
      get { return _parentSubmitCondition_39; }
      set { _parentSubmitCondition_39 = value; }
    }

    [DefaultValue(default(int)), global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"escortCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int escortCount
    {
      get { return _escortCount; }
      set { _escortCount = value; }
    }

    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
