/*
 * Holds a PlayerCopyDto record for protobuf-net. It has a GeneralResponse at tag 1, a
 * hasPassedBase flag, and copyId, lastTimes, keepCopyId, challengeType and buyVipChannengeTime as
 * varint ints. Every member is optional and is left off the wire when it equals its default. So
 * zero ints, a false flag and a null response all read back as their initial values.
 */
using System;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerCopyDto")]
  public class PlayerCopyDto : global::ProtoBuf.IExtensible
  {
    public PlayerCopyDto() {}
    
    private GeneralResponse _parentPlayerCopyDto = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentPlayerCopyDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GeneralResponse parentPlayerCopyDto
    {
      get { return _parentPlayerCopyDto; }
      set { _parentPlayerCopyDto = value; }
    }
    private int _copyId = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"copyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int copyId
    {
      get { return _copyId; }
      set { _copyId = value; }
    }
    private int _lastTimes = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"lastTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int lastTimes
    {
      get { return _lastTimes; }
      set { _lastTimes = value; }
    }
    /// <summary>
    /// A bool with DataFormat.Default is a varint 0 or 1, and only true is written, as key (4
    /// &lt;&lt; 3) | 0 = 32 followed by 1, two bytes in all.
    /// </summary>
    private bool _hasPassedBase = false;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"hasPassedBase", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool hasPassedBase
    {
      get { return _hasPassedBase; }
      set { _hasPassedBase = value; }
    }
    /// <summary>
    /// The literal 0 is the same value as default(int), so the field still matches its DefaultValue
    /// and a zero keepCopyId is omitted.
    /// </summary>
    private int _keepCopyId = 0;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"keepCopyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int keepCopyId
    {
      get { return _keepCopyId; }
      set { _keepCopyId = value; }
    }
    private int _challengeType = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"challengeType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int challengeType
    {
      get { return _challengeType; }
      set { _challengeType = value; }
    }
    /// <summary>
    /// The binary encoding carries only tag 7, not the name buyVipChannengeTime, so renaming the
    /// property would not change what is sent or read.
    /// </summary>
    private int _buyVipChannengeTime = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"buyVipChannengeTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int buyVipChannengeTime
    {
      get { return _buyVipChannengeTime; }
      set { _buyVipChannengeTime = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
