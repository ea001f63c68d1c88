/*
 * Defines a protobuf-net message with three integers, a string and a boolean, all optional. Each
 * default (0, "", false) is skipped on write and restored by the initializers on read. Absent and
 * default values therefore cannot be told apart.
 */
using scg = global::System.Collections.Generic;
namespace com.obrevel.xy.proto {
  #region Messages
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Section")]
  public partial class Section : global::ProtoBuf.IExtensible {
    #region Fields
    private int _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int id {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Defaults to "" rather than null, so a missing name reads as an empty string.
    /// </summary>
    private string _name = string.Empty;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name {
      get { return _name; }
      set { _name = value; }
    }
    private int _itemConfigId;
    /// <summary>
    /// A varint of one to five bytes for non-negative values and 10 for negative ones; it is not
    /// written when 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"itemConfigId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int itemConfigId {
      get { return _itemConfigId; }
      set { _itemConfigId = value; }
    }
    private int _grade;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"grade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int grade {
      get { return _grade; }
      set { _grade = value; }
    }
    /// <summary>
    /// A bool is encoded as a varint 0 or 1. Since false is the default it is never written, so
    /// only true shows up on the wire.
    /// </summary>
    private bool _all;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"all", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool all {
      get { return _all; }
      set { _all = value; }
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
