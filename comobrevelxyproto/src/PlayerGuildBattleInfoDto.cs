/*
 * Defines a protobuf-net message with a nested GeneralResponse under tag 1, followed by six player
 * fields under tags 2 to 7. Strings start empty and numbers start at 0, and values equal to those
 * defaults are omitted when written. As a result, a reader cannot tell an unset field from one set
 * to its default.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.obrevel.xy.proto {
  /// <summary>
  /// One player's standing in a guild battle: rank, wins and the revive cooldown. The tag numbers
  /// are this client's own choice, since no schema names them.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerGuildBattleInfoDto")]
  public class PlayerGuildBattleInfoDto : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Gives protobuf-net and callers a public parameterless way to create the instance before its
    /// fields are filled.
    /// </summary>
    public PlayerGuildBattleInfoDto() {}
    
    /// <summary>
    /// Null until a tag 1 field is read or a caller assigns one; nothing else in this class creates
    /// it.
    /// </summary>
    private GeneralResponse _parentPlayerGuildBattleInfoDto = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentPlayerGuildBattleInfoDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public GeneralResponse parentPlayerGuildBattleInfoDto
    {
      get { return _parentPlayerGuildBattleInfoDto; }
      set { _parentPlayerGuildBattleInfoDto = value; }
    }
    private string _playerId = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string playerId
    {
      get { return _playerId; }
      set { _playerId = value; }
    }
    private string _nickname = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nickname", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string nickname
    {
      get { return _nickname; }
      set { _nickname = value; }
    }
    private string _guildName = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"guildName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string guildName
    {
      get { return _guildName; }
      set { _guildName = value; }
    }
    private int _rank = default(int);
    /// <summary>
    /// rank, winTimes and reliveCd are written as TwosComplement varints: a value such as 3 takes
    /// one byte, while a negative one such as -1 takes ten.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int rank
    {
      get { return _rank; }
      set { _rank = value; }
    }
    private int _winTimes = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"winTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int winTimes
    {
      get { return _winTimes; }
      set { _winTimes = value; }
    }
    private int _reliveCd = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"reliveCd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int reliveCd
    {
      get { return _reliveCd; }
      set { _reliveCd = value; }
    }
    /// <summary>
    /// Keeps fields read under tags this class does not declare, so they are written back out when
    /// the same object is serialized again. It is created only on demand through createIfMissing.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
