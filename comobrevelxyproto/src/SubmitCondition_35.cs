/*
 * Pairs a nested CycleSubmitCondition message at tag 1 with two integers, copyId and passCount, at
 * tags 2 and 3, all handled by protobuf-net. The nested message stays null unless tag 1 arrives,
 * and each integer equal to zero is left out on write.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace com.obrevel.xy.proto
{
  [ProtoContract(Name="SubmitCondition_35"), Serializable]
  public class SubmitCondition_35 : IExtensible
  {
    /// <summary>
    /// The backing fields are declared ahead of their properties. protobuf-net reads the attributes
    /// placed on the properties, so the tags come from there.
    /// </summary>
    private com.obrevel.xy.proto.CycleSubmitCondition _parentSubmitCondition_35;
    private int _copyId = default(int);
    /// <summary>
    /// No range is checked; a negative count still encodes, taking ten bytes.
    /// </summary>
    private int _passCount = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentSubmitCondition_35", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(null)]
    public com.obrevel.xy.proto.CycleSubmitCondition parentSubmitCondition_35
    {
      get { return _parentSubmitCondition_35; }
      set { _parentSubmitCondition_35 = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"copyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int copyId
    {
      get { return _copyId; }
      set { _copyId = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"passCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int passCount
    {
      get { return _passCount; }
      set { _passCount = value; }
    }

    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
