/*
 * Defines a protobuf-net message with a string key and two integers, all optional and defaulting
 * to "" or 0. Its field numbers differ from the similarly named fields in GuildHolyTreeDto, where
 * treeGrade is 3 and currMaturity is 4, so bytes of one message cannot be read as the other.
 */
using scg = global::System.Collections.Generic;
namespace com.obrevel.xy.proto {
  #region Messages
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GuildHolytreeNofity")]
  public partial class GuildHolytreeNofity : global::ProtoBuf.IExtensible {
    #region Fields
    private string _guildId = string.Empty;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"guildId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string guildId {
      get { return _guildId; }
      set { _guildId = value; }
    }
    /// <summary>
    /// treeGrade is field 2 here but field 3 in GuildHolyTreeDto; copying between the two must go
    /// property by property.
    /// </summary>
    private int _treeGrade;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"treeGrade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int treeGrade {
      get { return _treeGrade; }
      set { _treeGrade = value; }
    }
    private int _currMaturity;
    /// <summary>
    /// A varint of up to 10 bytes, left out when 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"currMaturity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int currMaturity {
      get { return _currMaturity; }
      set { _currMaturity = value; }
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
