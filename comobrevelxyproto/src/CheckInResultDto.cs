/*
 * Defines a protobuf-net message with a single bool on tag 1, held in a private field behind a
 * get/set property. Unknown tags are kept in the extension object.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using scg = global::System.Collections.Generic;
namespace com.obrevel.xy.proto {
  
  [global::ProtoBuf.ProtoContractAttribute(Name=@"CheckInResultDto")]
  [global::System.Serializable]
  public partial class CheckInResultDto : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Since false is the default and is not written, a message with success false serializes to
    /// zero bytes, and the reader cannot distinguish it from an empty message.
    /// </summary>
    private bool _success = default(bool);
    private global::ProtoBuf.IExtension extensionObject;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"success", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(default(bool))]
    public bool success {
      get { return _success; }
      set { _success = value; }
    }
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  
}


#pragma warning restore 1591, 0612
