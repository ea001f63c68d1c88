/*
 * Defines a protobuf-net message of eight optional integer fields numbered 1 to 8. Each value
 * defaults to 0, is skipped on write when 0, and reads back as 0 when absent. The class only
 * stores these values; no arithmetic on them happens here.
 */
using scg = global::System.Collections.Generic;
namespace com.obrevel.xy.proto {
  #region Messages
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GuildHolyTreeGrowth")]
  public partial class GuildHolyTreeGrowth : global::ProtoBuf.IExtensible {
    #region Fields
    private int _id;
    /// <summary>
    /// Field 1 is a plain integer like the rest; this class does nothing to keep it unique across
    /// instances.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int id {
      get { return _id; }
      set { _id = value; }
    }
    private int _treeMaturity;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"treeMaturity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int treeMaturity {
      get { return _treeMaturity; }
      set { _treeMaturity = value; }
    }
    /// <summary>
    /// The four factor fields are independent integers, and nothing here enforces any relation
    /// between a factor 1 and its factor 2. Varint encoding keeps small positive values short: 100
    /// fits in one byte, while 200 needs two.
    /// </summary>
    private int _playerExpFactor1;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"playerExpFactor1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int playerExpFactor1 {
      get { return _playerExpFactor1; }
      set { _playerExpFactor1 = value; }
    }
    private int _playerExpFactor2;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"playerExpFactor2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int playerExpFactor2 {
      get { return _playerExpFactor2; }
      set { _playerExpFactor2 = value; }
    }
    private int _petExpFactor1;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"petExpFactor1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int petExpFactor1 {
      get { return _petExpFactor1; }
      set { _petExpFactor1 = value; }
    }
    private int _petExpFactor2;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"petExpFactor2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int petExpFactor2 {
      get { return _petExpFactor2; }
      set { _petExpFactor2 = value; }
    }
    /// <summary>
    /// contribution (field 7) and consume (field 8) have no bounds checks. A negative value is
    /// accepted and encodes as a 10-byte varint.
    /// </summary>
    private int _contribution;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"contribution", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int contribution {
      get { return _contribution; }
      set { _contribution = value; }
    }
    private int _consume;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"consume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int consume {
      get { return _consume; }
      set { _consume = value; }
    }
    #endregion
    #region IExtensible
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// The extension holder keeps field numbers beyond 8 that a sender might add, so they are not
    /// lost when the message is written back out.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  #endregion
  
}
