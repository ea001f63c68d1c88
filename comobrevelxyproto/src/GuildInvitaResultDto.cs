/*
 * Holds the reply to a guild request: three player strings, a bool receive, and a guild id and
 * name, under protobuf tags 1 to 6. protobuf-net maps each property to its tag through the
 * attributes and stores values in the private backing fields. Strings start empty and the flag
 * starts false, so fields absent from the bytes decode to those values. Unrecognised tags are held
 * in the extension object and written back on re-encode.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using ProtoBuf.Meta;

//请求返回值
namespace com.obrevel.xy.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildInvitaResultDto")]
  public partial class GuildInvitaResultDto : global::ProtoBuf.IExtensible
  {
    public GuildInvitaResultDto() {}
    
    private string _invitaPlayerId = string.Empty;
    /// <summary>
    /// Tags differ from GuildInvitaDto: beInvitaPlayerId is tag 2 here but tag 3 there, so bytes of
    /// one message do not decode correctly as the other.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"invitaPlayerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string invitaPlayerId
    {
      get { return _invitaPlayerId; }
      set { _invitaPlayerId = value; }
    }
    private string _beInvitaPlayerId = string.Empty;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"beInvitaPlayerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string beInvitaPlayerId
    {
      get { return _beInvitaPlayerId; }
      set { _beInvitaPlayerId = value; }
    }
    private string _beInvitaNickName = string.Empty;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"beInvitaNickName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string beInvitaNickName
    {
      get { return _beInvitaNickName; }
      set { _beInvitaNickName = value; }
    }
    private bool _receive = default(bool);
    /// <summary>
    /// Because the default is false, a false value is not written at all, so a decoder cannot tell
    /// an explicit false from a missing field; both read as false.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"receive", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool receive
    {
      get { return _receive; }
      set { _receive = value; }
    }
    private string _guildId = string.Empty;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"guildId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string guildId
    {
      get { return _guildId; }
      set { _guildId = value; }
    }
    private string _guildName = string.Empty;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"guildName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string guildName
    {
      get { return _guildName; }
      set { _guildName = value; }
    }
    /// <summary>
    /// Starts null and is filled through the ref argument by Extensible.GetExtensionObject; with
    /// createIfMissing false and no unknown fields it stays null.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
