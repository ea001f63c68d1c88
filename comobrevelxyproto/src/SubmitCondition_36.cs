/*
 * Pairs a nested CycleSubmitCondition message at tag 1 with equipmentId and identifyCount at tags
 * 2 and 3 under protobuf-net. A missing tag 1 leaves the nested message null. Zero integers match
 * their DefaultValue and are not written, so zero and absent read back the same.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace com.obrevel.xy.proto
{
  [ProtoContract(Name="SubmitCondition_36"), Serializable]
  public class SubmitCondition_36 : IExtensible
  {
    /// <summary>
    /// On read, protobuf-net creates this only when tag 1 is present, and merges into it if it is
    /// already set.
    /// </summary>
    private com.obrevel.xy.proto.CycleSubmitCondition _parentSubmitCondition_36;
    private int _equipmentId = default(int);
    /// <summary>
    /// Varint encoded with no bounds check; for example, 5 takes one byte, while -1 takes ten.
    /// </summary>
    private int _identifyCount = default(int);
    [DefaultValue(null), global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentSubmitCondition_36", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public com.obrevel.xy.proto.CycleSubmitCondition parentSubmitCondition_36
    {
      get { return _parentSubmitCondition_36; }
      set { _parentSubmitCondition_36 = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"equipmentId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int equipmentId
    {
      get { return _equipmentId; }
      set { _equipmentId = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"identifyCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int identifyCount
    {
      get { return _identifyCount; }
      set { _identifyCount = value; }
    }

    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
