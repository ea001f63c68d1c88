/*
 * Defines the SystemNoticeNotify_16 message, which protobuf-net encodes with a SystemNotify in
 * field 1, item and shop ids in fields 2 and 3, and a PlayerInfoNotify in field 4.
 */
namespace com.obrevel.xy.proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SystemNoticeNotify_16")]
  public class SystemNoticeNotify_16 : global::ProtoBuf.IExtensible
  {
    private SystemNotify _parentSystemNoticeNotify_16;
    private int _itemId = default(int);
    private int _shopId = default(int);
    /// <summary>
    /// Starts null to match DefaultValue(null). A message without tag 4 leaves playerInfo null, so
    /// callers must check it before use.
    /// </summary>
    private PlayerInfoNotify _playerInfo = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentSystemNoticeNotify_16", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SystemNotify parentSystemNoticeNotify_16
    {
      get { return _parentSystemNoticeNotify_16; }
      set { _parentSystemNoticeNotify_16 = value; }
    }

    /// <summary>
    /// itemId and shopId are varints omitted when 0, so a reader cannot tell 0 from absent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int itemId
    {
      get { return _itemId; }
      set { _itemId = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"shopId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int shopId
    {
      get { return _shopId; }
      set { _shopId = value; }
    }

    /// <summary>
    /// A nested message written length-prefixed under tag 4; a null value writes nothing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"playerInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PlayerInfoNotify playerInfo
    {
      get { return _playerInfo; }
      set { _playerInfo = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
