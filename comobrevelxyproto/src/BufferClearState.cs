/*
 * Holds only a nested GameVideoTargetState under tag 1, in a protobuf-net contract; when that
 * field is null nothing is written for it, so the encoded message can be empty.
 */
namespace com.obrevel.xy.proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BufferClearState")]
  public class BufferClearState : global::ProtoBuf.IExtensible
  {
    public BufferClearState() {}
    
    private com.obrevel.xy.proto.GameVideoTargetState _parentBufferClearState;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentBufferClearState", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
    public com.obrevel.xy.proto.GameVideoTargetState parentBufferClearState
    {
      get { return _parentBufferClearState; }
      set { _parentBufferClearState = value; }
    }
    /// <summary>
    /// Keeps undeclared wire fields so that reading and rewriting the message does not drop them.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
