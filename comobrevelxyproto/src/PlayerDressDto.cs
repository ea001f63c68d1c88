/*
 * Defines a protobuf-net message that pairs an optional nested GeneralResponse with a repeated
 * list of DressDto entries. The list is read-only and filled in place, and the response stays null
 * unless sent.
 */
using scg = global::System.Collections.Generic;
namespace com.obrevel.xy.proto {
  #region Messages
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PlayerDressDto")]
  public partial class PlayerDressDto : global::ProtoBuf.IExtensible {
    #region Fields
    private com.obrevel.xy.proto.GeneralResponse _parentPlayerDressDto = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentPlayerDressDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public com.obrevel.xy.proto.GeneralResponse parentPlayerDressDto {
      get { return _parentPlayerDressDto; }
      set { _parentPlayerDressDto = value; }
    }
    /// <summary>
    /// Each DressDto is written as a separate length-prefixed field 2, in list order. An empty list
    /// writes nothing and reads back as empty, not null.
    /// </summary>
    private readonly scg::List<com.obrevel.xy.proto.DressDto> _dress = new scg::List<com.obrevel.xy.proto.DressDto>();
    [global::ProtoBuf.ProtoMember(2, Name=@"dress", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public scg::List<com.obrevel.xy.proto.DressDto> dress {
      get { return _dress; }
    }
    #endregion
    #region IExtensible
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// The extension holder keeps unknown field numbers and is created only on demand.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  #endregion
  
}
