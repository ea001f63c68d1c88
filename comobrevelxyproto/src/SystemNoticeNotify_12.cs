/*
 * Notice message that nests a SystemNotify as field 1 and adds npcMonsterId as field 2. It has the
 * same shape as the other numbered notices but carries no player info.
 */
using System;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SystemNoticeNotify_12")]
  public class SystemNoticeNotify_12 : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The shared notice data sits in this nested message under tag 0x0A, so readers reach it
    /// through parentSystemNoticeNotify_12.
    /// </summary>
    private com.obrevel.xy.proto.SystemNotify _parentSystemNoticeNotify_12 = default(com.obrevel.xy.proto.SystemNotify);
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentSystemNoticeNotify_12", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(default(com.obrevel.xy.proto.SystemNotify))]
    public com.obrevel.xy.proto.SystemNotify parentSystemNoticeNotify_12
    {
      get { return _parentSystemNoticeNotify_12; }
      set { _parentSystemNoticeNotify_12 = value; }
    }
    /// <summary>
    /// Varint under tag 0x10. A value of 0 matches the default and is not written, so it reads the
    /// same as a missing field.
    /// </summary>
    private int _npcMonsterId = default(int);
    
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"npcMonsterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int npcMonsterId
    {
      get { return _npcMonsterId; }
      set { _npcMonsterId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
