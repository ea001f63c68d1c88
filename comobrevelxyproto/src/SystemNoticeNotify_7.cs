/*
 * Extends a SystemNotify nested at tag 1 with a level at tag 2 and a nested PlayerInfoNotify at
 * tag 3. SystemNoticeNotify_8 declares the same tags and types, so bytes from either type parse as
 * the other.
 */
namespace com.obrevel.xy.proto {
  using System;
  using System.ComponentModel;
  using ProtoBuf;
  [Serializable, ProtoContract(Name=@"SystemNoticeNotify_7")]
  public class SystemNoticeNotify_7 : IExtensible
  {
    private SystemNotify _parentSystemNoticeNotify_7 = null;
    [ProtoMember(1, IsRequired = false, Name=@"parentSystemNoticeNotify_7", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public SystemNotify parentSystemNoticeNotify_7
    {
      get { return _parentSystemNoticeNotify_7; }
      set { _parentSystemNoticeNotify_7 = value; }
    }

    private int _level;
    [ProtoMember(2, IsRequired = false, Name=@"level", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }

    /// <summary>
    /// Has no initializer, so it is null until set or read, and a null reference is left out of the
    /// written message.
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
