/*
 * Defines a protobuf-net message carrying a string key and an integer, each with a default ("" and
 * 0) that is left off the wire and returned when the field is missing.
 */
using scg = global::System.Collections.Generic;
namespace com.obrevel.xy.proto {
  #region Messages
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GuildHolyTreeMatureNotify")]
  public partial class GuildHolyTreeMatureNotify : global::ProtoBuf.IExtensible {
    #region Fields
    private string _guildId = string.Empty;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"guildId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string guildId {
      get { return _guildId; }
      set { _guildId = value; }
    }
    /// <summary>
    /// A value of 0 is not written, so a receiver sees an absent field and an explicit zero the
    /// same way.
    /// </summary>
    private int _addFruitCount;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"addFruitCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int addFruitCount {
      get { return _addFruitCount; }
      set { _addFruitCount = value; }
    }
    #endregion
    #region IExtensible
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Unknown fields from a sender are kept here, and the holder is made only on demand.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  #endregion
  
}
