/*
 * Defines a protobuf-net message describing one purchase entry: two integers, a nested
 * GeneralResponse, another integer and a 64-bit value. Each field is optional, so defaults of 0,
 * 0L and null are not written and come back from the initializers when absent. Instances are also
 * collected, one per element, in PlayerBuyMallItemListDto.
 */
using scg = global::System.Collections.Generic;
namespace com.obrevel.xy.proto {
  #region Messages
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PlayerBuyMallItemDto")]
  public partial class PlayerBuyMallItemDto : global::ProtoBuf.IExtensible {
    #region Fields
    private int _mallItemId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"mallItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int mallItemId {
      get { return _mallItemId; }
      set { _mallItemId = value; }
    }
    /// <summary>
    /// No range check is applied; a negative count is accepted and costs 10 bytes as a varint.
    /// </summary>
    private int _mallItemCount;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"mallItemCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int mallItemCount {
      get { return _mallItemCount; }
      set { _mallItemCount = value; }
    }
    /// <summary>
    /// Null when the sender left field 3 out, which is likely for entries nested inside a list
    /// message, so it must be checked before use.
    /// </summary>
    private com.obrevel.xy.proto.GeneralResponse _parentPlayerBuyMallItemDto = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"parentPlayerBuyMallItemDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public com.obrevel.xy.proto.GeneralResponse parentPlayerBuyMallItemDto {
      get { return _parentPlayerBuyMallItemDto; }
      set { _parentPlayerBuyMallItemDto = value; }
    }
    /// <summary>
    /// An int varint. 0 is the default, so a zero residue is never written and reads back as 0.
    /// </summary>
    private int _serverResidue;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"serverResidue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int serverResidue {
      get { return _serverResidue; }
      set { _serverResidue = value; }
    }
    /// <summary>
    /// A long varint. For example, 3600 encodes in two bytes, while 0 is not written at all.
    /// </summary>
    private long _residueSaleSeconds;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"residueSaleSeconds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long residueSaleSeconds {
      get { return _residueSaleSeconds; }
      set { _residueSaleSeconds = value; }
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
