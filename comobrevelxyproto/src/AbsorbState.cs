/*
 * Carries a nested GameVideoTargetState as field 1 and two integers, hp and mp, as fields 2 and 3,
 * in a protobuf-net contract. Values equal to their declared defaults are left off the wire, and
 * fields the contract does not declare are kept in the extension object so a later write can
 * return them.
 */
namespace com.obrevel.xy.proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AbsorbState")]
  public class AbsorbState : global::ProtoBuf.IExtensible
  {
    public AbsorbState() {}
    
    private com.obrevel.xy.proto.GameVideoTargetState _parentAbsorbState;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentAbsorbState", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
    public com.obrevel.xy.proto.GameVideoTargetState parentAbsorbState
    {
      get { return _parentAbsorbState; }
      set { _parentAbsorbState = value; }
    }
    private int _hp;
    /// <summary>
    /// Written as a plain varint, so 150 takes two bytes, while a negative value such as -1 is
    /// sign-extended and takes ten.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(0)]
    public int hp
    {
      get { return _hp; }
      set { _hp = value; }
    }
    private int _mp;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"mp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(0)]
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
