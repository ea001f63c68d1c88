/*
 * Notice message that nests a SystemNotify as field 1 and adds a pet id and a nested
 * PlayerInfoNotify as fields 3 and 4. Tag 2 is not declared here, so a field 2 from a sender lands
 * in the extension store.
 */
using System;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SystemNoticeNotify_11")]
  public class SystemNoticeNotify_11 : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Stored as a sub-message under tag 0x0A. The shared notice data lives there, not in this
    /// class.
    /// </summary>
    private com.obrevel.xy.proto.SystemNotify _parentSystemNoticeNotify_11 = default(com.obrevel.xy.proto.SystemNotify);
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentSystemNoticeNotify_11", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(default(com.obrevel.xy.proto.SystemNotify))]
    public com.obrevel.xy.proto.SystemNotify parentSystemNoticeNotify_11
    {
      get { return _parentSystemNoticeNotify_11; }
      set { _parentSystemNoticeNotify_11 = value; }
    }
    /// <summary>
    /// Field 3 uses tag byte 0x18; 0 is omitted.
    /// </summary>
    private int _petId = default(int);
    
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"petId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int petId
    {
      get { return _petId; }
      set { _petId = value; }
    }
    /// <summary>
    /// Written as a length-prefixed sub-message under tag 0x22 when set; an unset reference adds no
    /// bytes.
    /// </summary>
    private com.obrevel.xy.proto.PlayerInfoNotify _playerInfo = default(com.obrevel.xy.proto.PlayerInfoNotify);
    
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"playerInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(default(com.obrevel.xy.proto.PlayerInfoNotify))]
    public com.obrevel.xy.proto.PlayerInfoNotify playerInfo
    {
      get { return _playerInfo; }
      set { _playerInfo = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
