/*
 * Defines a protobuf-net message that pairs a nested GeneralResponse with one record's string key,
 * two integer fields and a 64-bit value. Every field is optional. Defaults of null, "", 0 and 0L
 * are not written and are restored by the initializers on read, so a reader cannot tell a zero
 * from an absent field.
 */
using scg = global::System.Collections.Generic;
namespace com.obrevel.xy.proto {
  #region Messages
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DressDto")]
  public partial class DressDto : global::ProtoBuf.IExtensible {
    #region Fields
    /// <summary>
    /// Stays null unless the sender included field 1, so code reading a received message must check
    /// it before use; a null value is skipped on write.
    /// </summary>
    private com.obrevel.xy.proto.GeneralResponse _parentDressDto = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentDressDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public com.obrevel.xy.proto.GeneralResponse parentDressDto {
      get { return _parentDressDto; }
      set { _parentDressDto = value; }
    }
    private string _uniqueId = string.Empty;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"uniqueId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string uniqueId {
      get { return _uniqueId; }
      set { _uniqueId = value; }
    }
    private int _dressPropId;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"dressPropId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int dressPropId {
      get { return _dressPropId; }
      set { _dressPropId = value; }
    }
    private int _part;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"part", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int part {
      get { return _part; }
      set { _part = value; }
    }
    /// <summary>
    /// A long in TwosComplement is a varint of up to 10 bytes; 0 is the default and is not written
    /// at all.
    /// </summary>
    private long _expireAt;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"expireAt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long expireAt {
      get { return _expireAt; }
      set { _expireAt = value; }
    }
    #endregion
    #region IExtensible
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Unknown field numbers from a newer sender are held here rather than discarded when the
    /// object is read.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  #endregion
  
}
