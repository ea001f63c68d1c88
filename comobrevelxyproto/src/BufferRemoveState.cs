/*
 * Pairs a nested GameVideoTargetState under tag 1 with a repeated list of integer buffId values
 * under tag 2, in a protobuf-net contract.
 */
namespace com.obrevel.xy.proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BufferRemoveState")]
  public class BufferRemoveState : global::ProtoBuf.IExtensible
  {
    public BufferRemoveState() {}
    
    private com.obrevel.xy.proto.GameVideoTargetState _parentBufferRemoveState;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentBufferRemoveState", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
    public com.obrevel.xy.proto.GameVideoTargetState parentBufferRemoveState
    {
      get { return _parentBufferRemoveState; }
      set { _parentBufferRemoveState = value; }
    }
    /// <summary>
    /// Not marked packed, so each value goes out with its own tag and varint: three ids write three
    /// tag-value pairs. The list has no setter and is filled by appending during deserialization.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _buffId = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(2, Name=@"buffId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> buffId
    {
      get { return _buffId; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
