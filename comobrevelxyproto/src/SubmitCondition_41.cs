/*
 * Pairs a nested CycleSubmitCondition message at tag 1 with one integer, winCount, at tag 2,
 * handled by protobuf-net. The nested message stays null unless tag 1 arrives, and a winCount of
 * zero is left off the wire.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace com.obrevel.xy.proto
{
  [ProtoContract(Name="SubmitCondition_41"), Serializable]
  public class SubmitCondition_41 : IExtensible
  {
    /// <summary>
    /// Null by default; it is written only when a caller or the reader has set it.
    /// </summary>
    private com.obrevel.xy.proto.CycleSubmitCondition _parentSubmitCondition_41;
    private int _winCount = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentSubmitCondition_41", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(null)]
    public com.obrevel.xy.proto.CycleSubmitCondition parentSubmitCondition_41
    {
      get { return _parentSubmitCondition_41; }
      set { _parentSubmitCondition_41 = value; }
    }

    /// <summary>
    /// No bounds are checked; for example, 200 encodes as two varint bytes and -1 as ten.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"winCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int winCount
    {
      get { return _winCount; }
      set { _winCount = value; }
    }

    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
