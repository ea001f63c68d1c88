/*
 * Extends a SystemNotify, nested at tag 1, with a passive party's id, nickname and level, plus a
 * nested PlayerInfoNotify at tag 5. Both nested references default to null and are omitted from
 * the wire while null. Incoming tags not listed here are kept in the extension object and written
 * back.
 */
namespace com.obrevel.xy.proto {
  using System;
  using System.ComponentModel;
  using ProtoBuf;
  [Serializable, ProtoContract(Name=@"SystemNoticeNotify_6")]
  public class SystemNoticeNotify_6 : IExtensible
  {
    private SystemNotify _parentSystemNoticeNotify_6 = null;
    [ProtoMember(1, IsRequired = false, Name=@"parentSystemNoticeNotify_6", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public SystemNotify parentSystemNoticeNotify_6
    {
      get { return _parentSystemNoticeNotify_6; }
      set { _parentSystemNoticeNotify_6 = value; }
    }

    /// <summary>
    /// Written as a 64-bit varint: an id such as 1,000,000 takes three bytes, and any negative
    /// value takes ten.
    /// </summary>
    private long _passiveId;
    [DefaultValue(default(long))]
    [ProtoMember(2, IsRequired = false, Name=@"passiveId", DataFormat = DataFormat.TwosComplement)]
    public long passiveId
    {
      get { return _passiveId; }
      set { _passiveId = value; }
    }

    private string _passiveNickName = string.Empty;
    [DefaultValue("")]
    [ProtoMember(3, IsRequired = false, Name=@"passiveNickName", DataFormat = DataFormat.Default)]
    public string passiveNickName
    {
      get { return _passiveNickName; }
      set { _passiveNickName = value; }
    }

    /// <summary>
    /// level is tag 4 here but tag 2 in SystemNoticeNotify_7 and _8, so code that reads these
    /// messages cannot share tag numbers across them.
    /// </summary>
    private int _level;
    [ProtoMember(4, IsRequired = false, Name=@"level", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }

    private PlayerInfoNotify _playerInfo;
    [ProtoMember(5, IsRequired = false, Name=@"playerInfo", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public PlayerInfoNotify playerInfo
    {
      get { return _playerInfo; }
      set { _playerInfo = value; }
    }
    private ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
