/*
 * Defines a protobuf-net message that nests a Props value under field 1 and adds two optional
 * integers. The scalars default to 0 and are then left off the wire, and the nested message stays
 * null unless it was sent.
 */
using scg = global::System.Collections.Generic;
namespace com.obrevel.xy.proto {
  #region Messages
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DressProp")]
  public partial class DressProp : global::ProtoBuf.IExtensible {
    #region Fields
    /// <summary>
    /// Null until set or received, and skipped on write while null, so readers must test it before
    /// reaching into it.
    /// </summary>
    private com.obrevel.xy.proto.Props _parentDressProp = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentDressProp", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public com.obrevel.xy.proto.Props parentDressProp {
      get { return _parentDressProp; }
      set { _parentDressProp = value; }
    }
    private int _dressId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"dressId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int dressId {
      get { return _dressId; }
      set { _dressId = value; }
    }
    /// <summary>
    /// Minutes the dress lasts once applied.
    /// </summary>
    private int _applyTime;
    /// <summary>
    /// With a default of 0, a zero value is never written, and a message without field 3 reads back
    /// as 0 as well.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"applyTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int applyTime {
      get { return _applyTime; }
      set { _applyTime = value; }
    }
    #endregion
    #region IExtensible
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// The extension holder is created lazily, only when asked for with createIfMissing set.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  #endregion
  
}
