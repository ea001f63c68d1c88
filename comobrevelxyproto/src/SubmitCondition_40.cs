/*
 * Pairs a nested CycleSubmitCondition message at tag 1 with one integer, count, at tag 2,
 * serialized by protobuf-net. The nested message is written only when non-null, and count only
 * when non-zero.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace com.obrevel.xy.proto
{
  [ProtoContract(Name="SubmitCondition_40"), Serializable]
  public class SubmitCondition_40 : IExtensible
  {
    /// <summary>
    /// Stays null when tag 1 is absent; on read, data merges into an existing instance if one is
    /// set.
    /// </summary>
    private com.obrevel.xy.proto.CycleSubmitCondition _parentSubmitCondition_40;
    private int _count = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentSubmitCondition_40", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(null)]
    public com.obrevel.xy.proto.CycleSubmitCondition parentSubmitCondition_40
    {
      get { return _parentSubmitCondition_40; }
      set { _parentSubmitCondition_40 = value; }
    }

    /// <summary>
    /// No range check; zero and a missing tag 2 read back identically.
    /// </summary>
    [DefaultValue(default(int)), global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int count
    {
      get { return _count; }
      set { _count = value; }
    }

    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
