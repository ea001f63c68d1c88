/*
 * Holds a guild message of five strings, which protobuf-net writes and reads under tags 1 to 5 set
 * by the ProtoMember attributes. Every field starts as an empty string, so a decoded message that
 * lacks a field still yields "" rather than null. Tags the class does not know are kept in the
 * extension object and written back when the message is encoded again.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using ProtoBuf.Meta;

//这是一个工会请求
namespace com.obrevel.xy.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildInvitaDto")]
  public partial class GuildInvitaDto : global::ProtoBuf.IExtensible
  {
    public GuildInvitaDto() {}
    
    private string _invitaPlayerId = string.Empty;
    /// <summary>
    /// The tag, not the property name, marks the field in the encoded bytes, so peers stay
    /// compatible only while tags 1 to 5 keep their meaning.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"invitaPlayerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string invitaPlayerId
    {
      get { return _invitaPlayerId; }
      set { _invitaPlayerId = value; }
    }
    private string _invitaNickName = string.Empty;
    /// <summary>
    /// With DefaultValue(""), an empty string is left out of the encoding; a null value is not
    /// written either, so after a round trip it reads back as "".
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"invitaNickName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string invitaNickName
    {
      get { return _invitaNickName; }
      set { _invitaNickName = value; }
    }
    private string _beInvitaPlayerId = string.Empty;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"beInvitaPlayerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string beInvitaPlayerId
    {
      get { return _beInvitaPlayerId; }
      set { _beInvitaPlayerId = value; }
    }
    private string _invitaGuildId = string.Empty;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"invitaGuildId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string invitaGuildId
    {
      get { return _invitaGuildId; }
      set { _invitaGuildId = value; }
    }
    private string _guildName = string.Empty;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"guildName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string guildName
    {
      get { return _guildName; }
      set { _guildName = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
