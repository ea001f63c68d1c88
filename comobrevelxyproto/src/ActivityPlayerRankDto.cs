/*
 * Carries one leaderboard row as a protobuf-net message. Field 1 is an integer rank and field 2 is
 * a nested ShortXYPlayerDto. A store for unknown fields lets them survive a decode and re-encode.
 */
using System;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
  /// <summary>
  ///玩家信息
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityPlayerRankDto")]
  public class ActivityPlayerRankDto : global::ProtoBuf.IExtensible
  {
    private int _rank = default(int);
    
    /// <summary>
    /// Encoded as a plain varint under tag byte 0x08. A rank of 0 equals the declared default and
    /// is not written, so the receiver reads 0 for a missing field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int rank
    {
      get { return _rank; }
      set { _rank = value; }
    }
    private com.obrevel.xy.proto.ShortXYPlayerDto _player = default(com.obrevel.xy.proto.ShortXYPlayerDto);
    
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"player", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(default(com.obrevel.xy.proto.ShortXYPlayerDto))]
    public com.obrevel.xy.proto.ShortXYPlayerDto player
    {
      get { return _player; }
      set { _player = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
