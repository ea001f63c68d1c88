/*
 * Notice message that nests a SystemNotify as field 1 and adds npcMonsterId and a nested
 * PlayerInfoNotify as fields 2 and 3. It has the fields of SystemNoticeNotify_12 plus player info,
 * but the two types are separate contracts and neither extends the other.
 */
using System;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SystemNoticeNotify_13")]
  public class SystemNoticeNotify_13 : global::ProtoBuf.IExtensible
  {
    private com.obrevel.xy.proto.SystemNotify _parentSystemNoticeNotify_13 = default(com.obrevel.xy.proto.SystemNotify);
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentSystemNoticeNotify_13", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(default(com.obrevel.xy.proto.SystemNotify))]
    public com.obrevel.xy.proto.SystemNotify parentSystemNoticeNotify_13
    {
      get { return _parentSystemNoticeNotify_13; }
      set { _parentSystemNoticeNotify_13 = value; }
    }
    /// <summary>
    /// Field 2 is a varint under tag 0x10; 0 is omitted.
    /// </summary>
    private int _npcMonsterId = default(int);
    
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"npcMonsterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int npcMonsterId
    {
      get { return _npcMonsterId; }
      set { _npcMonsterId = value; }
    }
    /// <summary>
    /// Player info uses tag 3 here but tag 4 in SystemNoticeNotify_11, so a decoder must use the
    /// matching class. Its sub-message sits under tag 0x1A.
    /// </summary>
    private com.obrevel.xy.proto.PlayerInfoNotify _playerInfo = default(com.obrevel.xy.proto.PlayerInfoNotify);
    
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"playerInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(default(com.obrevel.xy.proto.PlayerInfoNotify))]
    public com.obrevel.xy.proto.PlayerInfoNotify playerInfo
    {
      get { return _playerInfo; }
      set { _playerInfo = value; }
    }
    /// <summary>
    /// Keeps fields with unknown tags so they are written back on re-serialisation.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
