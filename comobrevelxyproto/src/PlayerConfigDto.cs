/*
 * Player settings message with a nested GeneralResponse as field 1, four boolean switches as
 * fields 2 to 5, and two remaining-second counters as fields 6 and 7. The booleans default to
 * false and the counters to 0, and protobuf-net skips any member still at that default. A message
 * with every switch off and no counters therefore carries at most field 1. Field-backed and
 * auto-implemented properties encode the same way; only the tag number matters on the wire.
 */
using System;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
  /// <summary>
  ///角色配置
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerConfigDto")]
  public class PlayerConfigDto : global::ProtoBuf.IExtensible
  {
    private com.obrevel.xy.proto.GeneralResponse _parentPlayerConfigDto = default(com.obrevel.xy.proto.GeneralResponse);
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentPlayerConfigDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(default(com.obrevel.xy.proto.GeneralResponse))]
    public com.obrevel.xy.proto.GeneralResponse parentPlayerConfigDto
    {
      get { return _parentPlayerConfigDto; }
      set { _parentPlayerConfigDto = value; }
    }
    /// <summary>
    /// Bools are varints of 0 or 1. True for field 2 is the two bytes 0x10 0x01, while false is not
    /// written at all.
    /// </summary>
    private bool _challengeInviteEnable;
    
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"challengeInviteEnable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(default(bool))]
    public bool challengeInviteEnable
    {
      get { return _challengeInviteEnable; }
      set { _challengeInviteEnable = value; }
    }
    private bool _followPetVisible;
    
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"followPetVisible", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(default(bool))]
    public bool followPetVisible
    {
      get { return _followPetVisible; }
      set { _followPetVisible = value; }
    }
    private bool _pvpInviteEnable;
    
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"pvpInviteEnable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(default(bool))]
    public bool pvpInviteEnable
    {
      get { return _pvpInviteEnable; }
      set { _pvpInviteEnable = value; }
    }
    
    /// <summary>
    /// surrenderMonster is auto-implemented, unlike its neighbours, yet it serialises like them as
    /// field 5.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"surrenderMonster", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(default(bool))]
    public bool surrenderMonster { get; set;  }
    /// <summary>
    /// Seconds counters: a value of 3600 encodes as tag 0x30 then 0x90 0x1C. A value of 0 is
    /// omitted, so absence and 0 read the same.
    /// </summary>
    private int _banAccountRemainSeconds = default(int);
    
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"banAccountRemainSeconds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int banAccountRemainSeconds
    {
      get { return _banAccountRemainSeconds; }
      set { _banAccountRemainSeconds = value; }
    }
    /// <summary>
    /// Field 7 is independent of field 6; nothing here links the two counters.
    /// </summary>
    private int _disableTalkRemainSeconds = default(int);
    
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"disableTalkRemainSeconds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int disableTalkRemainSeconds
    {
      get { return _disableTalkRemainSeconds; }
      set { _disableTalkRemainSeconds = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
