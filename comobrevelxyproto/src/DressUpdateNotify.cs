/*
 * Defines a protobuf-net message carrying a string, an integer and an optional nested DressDto.
 * The properties are declared in a different order from their field numbers. Wire identity comes
 * only from each number, so the declaration order has no effect on the encoded bytes.
 */
using scg = global::System.Collections.Generic;
namespace com.obrevel.xy.proto {
  #region Messages
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DressUpdateNotify")]
  public partial class DressUpdateNotify : global::ProtoBuf.IExtensible {
    #region Fields
    private string _playerId = string.Empty;
    /// <summary>
    /// Declared first but numbered 3. Moving the declaration changes nothing on the wire, while
    /// changing the number breaks old readers.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string playerId {
      get { return _playerId; }
      set { _playerId = value; }
    }
    private int _opType;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"opType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int opType {
      get { return _opType; }
      set { _opType = value; }
    }
    /// <summary>
    /// Null unless field 2 was present, and not written while null, so handlers must check it
    /// before reading the nested fields.
    /// </summary>
    private com.obrevel.xy.proto.DressDto _dress = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"dress", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public com.obrevel.xy.proto.DressDto dress {
      get { return _dress; }
      set { _dress = value; }
    }
    #endregion
    #region IExtensible
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  #endregion
  
}
