/*
 * Pairs a SystemNotify at tag 1 with a level at tag 2 and a PlayerInfoNotify at tag 3, the same
 * layout as SystemNoticeNotify_7; only the contract name differs, and that name is not written to
 * the wire.
 */
namespace com.obrevel.xy.proto {
  using System;
  using System.ComponentModel;
  using ProtoBuf;
  [Serializable, ProtoContract(Name=@"SystemNoticeNotify_8")]
  public class SystemNoticeNotify_8 : IExtensible
  {
    private SystemNotify _parentSystemNoticeNotify_8 = null;
    [ProtoMember(1, IsRequired = false, Name=@"parentSystemNoticeNotify_8", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public SystemNotify parentSystemNoticeNotify_8
    {
      get { return _parentSystemNoticeNotify_8; }
      set { _parentSystemNoticeNotify_8 = value; }
    }

    /// <summary>
    /// Zero is the DefaultValue, so a level of 0 is not written and a reader cannot tell it from a
    /// missing level.
    /// </summary>
    private int _level;
    [DefaultValue(default(int))]
    [ProtoMember(2, IsRequired = false, Name=@"level", DataFormat = DataFormat.TwosComplement)]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }

    /// <summary>
    /// Null until assigned; while it is null, tag 3 is omitted and a reader leaves the property
    /// null.
    /// </summary>
    private PlayerInfoNotify _playerInfo;
    [DefaultValue(null)]
    [ProtoMember(3, IsRequired = false, Name=@"playerInfo", DataFormat = DataFormat.Default)]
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
