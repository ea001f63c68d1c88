/*
 * Holds two varint integers, id at tag 1 and propsCount at tag 2, which protobuf-net reads and
 * writes. Each is omitted when zero, so a default instance produces no field bytes.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace com.obrevel.xy.proto
{
  [ProtoContract(Name="PetLevel"), Serializable]
  public class PetLevel : IExtensible
  {
    private int _id = default(int);
    [DefaultValue(default(int)), global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }

    /// <summary>
    /// A plain count with no bounds check; a negative value is still accepted and encodes as ten
    /// varint bytes.
    /// </summary>
    private int _propsCount = default(int);
    [DefaultValue(default(int)), global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"propsCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int propsCount
    {
      get { return _propsCount; }
      set { _propsCount = value; }
    }

    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
