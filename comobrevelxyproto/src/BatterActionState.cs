/*
 * Pairs a nested GameVideoTargetState under tag 1 with a repeated list of GameObjectTypedMessage
 * entries under tag 2, in a protobuf-net contract.
 */
namespace com.obrevel.xy.proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BatterActionState")]
  public class BatterActionState : global::ProtoBuf.IExtensible
  {
    public BatterActionState() {}
    
    private com.obrevel.xy.proto.GameVideoTargetState _parentBatterActionState;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentBatterActionState", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
    public com.obrevel.xy.proto.GameVideoTargetState parentBatterActionState
    {
      get { return _parentBatterActionState; }
      set { _parentBatterActionState = value; }
    }
    /// <summary>
    /// The list is created once and has no setter, so deserializing appends into it, and merging
    /// into an existing instance adds to the entries already there. Each element is written as its
    /// own length-prefixed entry, and an empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<GameObjectTypedMessage> _allTargetState = new global::System.Collections.Generic.List<GameObjectTypedMessage>();
    [global::ProtoBuf.ProtoMember(2, Name=@"allTargetState", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GameObjectTypedMessage> allTargetState
    {
      get { return _allTargetState; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
