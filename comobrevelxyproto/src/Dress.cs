/*
 * Defines a protobuf-net message contract with three integers, two strings and five repeated
 * numeric lists, each tied to a fixed field number. Scalars round-trip through plain get/set
 * properties. The lists are read-only references that callers fill in place and that the
 * serializer appends into while reading. A value equal to its declared default is skipped on write
 * and comes back from the field initializer on read, so zero or empty and absent look the same.
 */
using scg = global::System.Collections.Generic;
namespace com.obrevel.xy.proto {
  #region Messages
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Dress")]
  public partial class Dress : global::ProtoBuf.IExtensible {
    #region Fields
    private int _id;
    /// <summary>
    /// Field number 1, not the property name, identifies this value on the wire, so renaming is
    /// harmless but renumbering breaks existing data. TwosComplement writes a varint: 300 takes 2
    /// bytes, while any negative value takes 10.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int id {
      get { return _id; }
      set { _id = value; }
    }
    private int _sex;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int sex {
      get { return _sex; }
      set { _sex = value; }
    }
    private int _part;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"part", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int part {
      get { return _part; }
      set { _part = value; }
    }
    /// <summary>
    /// Starts as "" so a message without field 4 reads back as empty rather than null; a null
    /// assigned later is not turned back into "".
    /// </summary>
    private string _model = string.Empty;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"model", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string model {
      get { return _model; }
      set { _model = value; }
    }
    private string _texture = string.Empty;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"texture", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string texture {
      get { return _texture; }
      set { _texture = value; }
    }
    /// <summary>
    /// There is no setter, so callers add to this list in place, and reading into an existing
    /// object appends to what it already holds. Nothing here keeps it the same length as
    /// mainPropertyValue or pairs entries by index.
    /// </summary>
    private readonly scg::List<int> _mainPropertyId = new scg::List<int>();
    [global::ProtoBuf.ProtoMember(6, Name=@"mainPropertyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public scg::List<int> mainPropertyId {
      get { return _mainPropertyId; }
    }
    
    private readonly scg::List<int> _mainPropertyValue = new scg::List<int>();
    [global::ProtoBuf.ProtoMember(7, Name=@"mainPropertyValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public scg::List<int> mainPropertyValue {
      get { return _mainPropertyValue; }
    }
    
    private readonly scg::List<float> _factor1 = new scg::List<float>();
    /// <summary>
    /// FixedSize stores each float in four bytes, and since packing is not enabled every element
    /// carries its own tag; an empty list writes nothing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, Name=@"factor1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public scg::List<float> factor1 {
      get { return _factor1; }
    }
    
    private readonly scg::List<float> _factor2 = new scg::List<float>();
    [global::ProtoBuf.ProtoMember(9, Name=@"factor2", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public scg::List<float> factor2 {
      get { return _factor2; }
    }
    
    private readonly scg::List<int> _formula = new scg::List<int>();
    [global::ProtoBuf.ProtoMember(10, Name=@"formula", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public scg::List<int> formula {
      get { return _formula; }
    }
    #endregion
    #region IExtensible
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// The serializer calls this to keep field numbers the class does not declare, so they survive
    /// a read-then-write; the holder is created only when createIfMissing is true.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  #endregion
  
}
