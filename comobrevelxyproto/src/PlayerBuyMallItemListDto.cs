/*
 * Defines a protobuf-net message holding a list of PlayerBuyMallItemDto entries under field 1 and
 * an optional nested GeneralResponse under field 2. The list has no setter and is filled in place,
 * and the response stays null unless sent.
 */
using scg = global::System.Collections.Generic;
namespace com.obrevel.xy.proto {
  #region Messages
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PlayerBuyMallItemListDto")]
  public partial class PlayerBuyMallItemListDto : global::ProtoBuf.IExtensible {
    #region Fields
    /// <summary>
    /// Each entry is written as its own length-prefixed field 1. Reading into an existing instance
    /// appends to the list rather than clearing it first.
    /// </summary>
    private readonly scg::List<com.obrevel.xy.proto.PlayerBuyMallItemDto> _items = new scg::List<com.obrevel.xy.proto.PlayerBuyMallItemDto>();
    [global::ProtoBuf.ProtoMember(1, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public scg::List<com.obrevel.xy.proto.PlayerBuyMallItemDto> items {
      get { return _items; }
    }
    
    /// <summary>
    /// Skipped on write while null, and null after reading if field 2 was missing.
    /// </summary>
    private com.obrevel.xy.proto.GeneralResponse _parentPlayerBuyMallItemListDto = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"parentPlayerBuyMallItemListDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public com.obrevel.xy.proto.GeneralResponse parentPlayerBuyMallItemListDto {
      get { return _parentPlayerBuyMallItemListDto; }
      set { _parentPlayerBuyMallItemListDto = value; }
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
