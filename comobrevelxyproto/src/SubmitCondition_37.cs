/*
 * Pairs a nested CycleSubmitCondition message at tag 1 with equipmentId and refreshCount at tags 2
 * and 3, serialized by protobuf-net. The nested message is written only when non-null, and each
 * integer only when non-zero.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace com.obrevel.xy.proto
{
  [ProtoContract(Name="SubmitCondition_37"), Serializable]
  public class SubmitCondition_37 : IExtensible
  {
    /// <summary>
    /// Null by default; a message without tag 1 leaves it null after reading.
    /// </summary>
    private com.obrevel.xy.proto.CycleSubmitCondition _parentSubmitCondition_37;
    private int _equipmentId = default(int);
    /// <summary>
    /// Plain counter with no range check; zero is indistinguishable from absent on the wire.
    /// </summary>
    private int _refreshCount = default(int);
    [ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentSubmitCondition_37", DataFormat = ProtoBuf.DataFormat.Default), DefaultValue(null)]
    public com.obrevel.xy.proto.CycleSubmitCondition parentSubmitCondition_37
    {
      get { return _parentSubmitCondition_37; }
      set { _parentSubmitCondition_37 = value; }
    }

    [DefaultValue(default(int)), global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"equipmentId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int equipmentId
    {
      get { return _equipmentId; }
      set { _equipmentId = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"refreshCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int refreshCount
    {
      get { return _refreshCount; }
      set { _refreshCount = value; }
    }

    /// <summary>
    /// Holds undeclared tags for round-tripping; the method below creates it lazily on request.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
