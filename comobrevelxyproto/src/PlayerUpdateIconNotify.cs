/*
 * Defines a protobuf-net message that pairs a string playerId at tag 1 with an int iconId at tag
 * 2, plus an extension slot for tags it does not declare.
 */
using com.obrevel.xy.proto;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerUpdateIconNotify")]
  public class PlayerUpdateIconNotify : global::ProtoBuf.IExtensible
  {
    public PlayerUpdateIconNotify() {}
    /// <summary>
    /// playerId travels as a string, not a number, and defaults to empty, so a message without tag
    /// 1 reads back with "" rather than null.
    /// </summary>
    private string _playerId = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string playerId
    {
      get { return _playerId; }
      set { _playerId = value; }
    }
    private int _iconId;
    /// <summary>
    /// An iconId of 0 equals the default and is not written, so a reader cannot tell 0 from a
    /// missing value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"iconId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int iconId
    {
      get { return _iconId; }
      set { _iconId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
