/*
 * Defines a protobuf-net message of two optional integers numbered 2 and 3, with field 1 unused.
 * Zeros are skipped on write and restored on read.
 */
using scg = global::System.Collections.Generic;
namespace com.obrevel.xy.proto {
  #region Messages
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PetPartOpenGrade")]
  public partial class PetPartOpenGrade : global::ProtoBuf.IExtensible {
    #region Fields
    private int _openGrade;
    /// <summary>
    /// Numbering starts at 2. If a sender writes field 1, it is kept in the extension object rather
    /// than mapped to any property here.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"openGrade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int openGrade {
      get { return _openGrade; }
      set { _openGrade = value; }
    }
    private int _id;
    /// <summary>
    /// id is field 3 even though it is declared second; only the number matters on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int id {
      get { return _id; }
      set { _id = value; }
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
