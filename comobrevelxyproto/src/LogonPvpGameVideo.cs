/*
 * Wraps a single GameObjectTypedMessage as field 1 of a protobuf-net contract.
 */
using System;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LogonPvpGameVideo")]
  public class LogonPvpGameVideo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Encoded as a length-prefixed nested message under tag byte 0x0A. While the reference is
    /// unset nothing is written for it, and a decoded instance without field 1 keeps it unset.
    /// </summary>
    private global::com.obrevel.xy.proto.GameObjectTypedMessage _gameVideo = default(global::com.obrevel.xy.proto.GameObjectTypedMessage);
    
    /// <summary>
    ///游戏视频文件
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"gameVideo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(default(global::com.obrevel.xy.proto.GameObjectTypedMessage))]
    public global::com.obrevel.xy.proto.GameObjectTypedMessage gameVideo
    {
      get { return _gameVideo; }
      set { _gameVideo = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
