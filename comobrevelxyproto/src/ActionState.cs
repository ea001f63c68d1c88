/*
 * Carries a nested GameVideoTargetState under tag 1, integers hp and mp under tags 2 and 5, and
 * two flags, block and cirt, under tags 3 and 4, in a protobuf-net contract. The wire layout is
 * set by the tag numbers, not the member order, so changing a tag stops data written earlier from
 * reading back into the same member.
 */
namespace com.obrevel.xy.proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActionState")]
  public class ActionState : global::ProtoBuf.IExtensible
  {
    public ActionState() {}
    
    private com.obrevel.xy.proto.GameVideoTargetState _parentActionState;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentActionState", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
    public com.obrevel.xy.proto.GameVideoTargetState parentActionState
    {
      get { return _parentActionState; }
      set { _parentActionState = value; }
    }
    private int _hp;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(0)]
    public int hp
    {
      get { return _hp; }
      set { _hp = value; }
    }
    private bool _block;
    /// <summary>
    /// A false value matches the declared default and is not written; true goes out as a varint 1,
    /// and a missing field reads back as false.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"block", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(bool))]
    public bool block
    {
      get { return _block; }
      set { _block = value; }
    }
    private bool _cirt;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"cirt", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(bool))]
    public bool cirt
    {
      get { return _cirt; }
      set { _cirt = value; }
    }
    /// <summary>
    /// Uses tag 5 although hp uses tag 2; a zero mp is omitted and a negative one takes ten bytes.
    /// </summary>
    private int _mp;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"mp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(0)]
    public int mp
    {
      get { return _mp; }
      set { _mp = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
