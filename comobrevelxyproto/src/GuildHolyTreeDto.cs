/*
 * Defines a protobuf-net message made of two string keys, five integer counters and a nested
 * GeneralResponse. All fields are optional, with defaults of "", 0 or null that are skipped on
 * write and restored by the initializers on read. The nested response sits at field 6, between the
 * integers, and that position matters only through its number.
 */
using scg = global::System.Collections.Generic;
namespace com.obrevel.xy.proto {
  #region Messages
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GuildHolyTreeDto")]
  public partial class GuildHolyTreeDto : global::ProtoBuf.IExtensible {
    #region Fields
    /// <summary>
    /// An empty string is the default, so an unset value and an explicit "" both read back as "".
    /// </summary>
    private string _guildId = string.Empty;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"guildId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string guildId {
      get { return _guildId; }
      set { _guildId = value; }
    }
    private string _playerId = string.Empty;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string playerId {
      get { return _playerId; }
      set { _playerId = value; }
    }
    private int _treeGrade;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"treeGrade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int treeGrade {
      get { return _treeGrade; }
      set { _treeGrade = value; }
    }
    /// <summary>
    /// currMaturity (field 4) and playerMaturity (field 8) are separate values; nothing here ties
    /// one to the other or to treeGrade.
    /// </summary>
    private int _currMaturity;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"currMaturity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int currMaturity {
      get { return _currMaturity; }
      set { _currMaturity = value; }
    }
    private int _fruitCount;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"fruitCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int fruitCount {
      get { return _fruitCount; }
      set { _fruitCount = value; }
    }
    /// <summary>
    /// Field 6 holds a whole nested message. It is null when absent, so code must check it even
    /// when the integer fields came through.
    /// </summary>
    private com.obrevel.xy.proto.GeneralResponse _parentGuildHolyTreeDto = null;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"parentGuildHolyTreeDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public com.obrevel.xy.proto.GeneralResponse parentGuildHolyTreeDto {
      get { return _parentGuildHolyTreeDto; }
      set { _parentGuildHolyTreeDto = value; }
    }
    /// <summary>
    /// Zero is the default and is not written, so a count of 0 and a missing count look the same to
    /// the reader.
    /// </summary>
    private int _waterCount;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"waterCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int waterCount {
      get { return _waterCount; }
      set { _waterCount = value; }
    }
    private int _playerMaturity;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"playerMaturity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int playerMaturity {
      get { return _playerMaturity; }
      set { _playerMaturity = value; }
    }
    #endregion
    #region IExtensible
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// The serializer uses this to carry unknown field numbers through a read and write, creating
    /// the holder only when needed.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  #endregion
  
}
