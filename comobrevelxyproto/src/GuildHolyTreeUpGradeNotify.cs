/*
 * Defines a protobuf-net message of one string and one integer, both optional, whose defaults ""
 * and 0 are skipped on write and restored on read.
 */
using scg = global::System.Collections.Generic;
namespace com.obrevel.xy.proto {
  #region Messages
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GuildHolyTreeUpGradeNotify")]
  public partial class GuildHolyTreeUpGradeNotify : global::ProtoBuf.IExtensible {
    #region Fields
    private string _guildId = string.Empty;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"guildId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string guildId {
      get { return _guildId; }
      set { _guildId = value; }
    }
    /// <summary>
    /// Because 0 is the default, a newGrade of 0 is indistinguishable from a message that omitted
    /// field 2.
    /// </summary>
    private int _newGrade;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"newGrade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int newGrade {
      get { return _newGrade; }
      set { _newGrade = value; }
    }
    #endregion
    #region IExtensible
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Keeps undeclared field numbers across a round trip, creating storage only when asked.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  #endregion
  
}
