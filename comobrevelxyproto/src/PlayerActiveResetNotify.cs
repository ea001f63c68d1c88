using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.obrevel.xy.proto {
  /// <summary>
  /// The daily activities were reset; the message carries no fields. Tag numbers are this client's own choice.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerActiveResetNotify")]
  public class PlayerActiveResetNotify : global::ProtoBuf.IExtensible
  {
    public PlayerActiveResetNotify() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
