/*
 * A protobuf-net message with a resource amount on tag 1 and a contribution on tag 2, both ints
 * encoded as plain varints and omitted when zero.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.obrevel.xy.proto {
  /// <summary>
  /// What one guild battle collection gave: resource and guild contribution. Tag numbers are this client's own choice.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerCollectResultNotify")]
  public class PlayerCollectResultNotify : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Supplies the public parameterless constructor protobuf-net uses to create an instance before
    /// setting fields.
    /// </summary>
    public PlayerCollectResultNotify() {}
    
    private int _resource = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"resource", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int resource
    {
      get { return _resource; }
      set { _resource = value; }
    }
    /// <summary>
    /// Contribution 200 encodes as 0x10 0xC8 0x01; a negative value would take ten bytes after the
    /// key.
    /// </summary>
    private int _contribution = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"contribution", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int contribution
    {
      get { return _contribution; }
      set { _contribution = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
