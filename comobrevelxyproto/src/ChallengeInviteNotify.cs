/*
 * Notification message with the inviting player as a nested ShortXYPlayerDto in field 1 and a
 * remaining-time integer in field 2. protobuf-net serialises it through the attributes on each
 * property.
 */
using System;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
  /// <summary>
  ///发送挑战信息
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChallengeInviteNotify")]
  public class ChallengeInviteNotify : global::ProtoBuf.IExtensible
  {
    private com.obrevel.xy.proto.ShortXYPlayerDto _inviter = default(com.obrevel.xy.proto.ShortXYPlayerDto);
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"inviter", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(default(com.obrevel.xy.proto.ShortXYPlayerDto))]
    public com.obrevel.xy.proto.ShortXYPlayerDto inviter
    {
      get { return _inviter; }
      set { _inviter = value; }
    }
    /// <summary>
    /// Negative values still encode as a TwosComplement varint and take ten bytes each. A value of
    /// 0 is omitted because it matches the default, so an absent field and 0 read the same.
    /// </summary>
    private int _remainTime = default(int);
    
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"remainTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int remainTime
    {
      get { return _remainTime; }
      set { _remainTime = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
