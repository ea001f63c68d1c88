/*
 * Holds a protobuf-net message of four optional ints at tags 1 to 4: an id, a props id and amount,
 * and a silver value. Each is skipped on write while zero, so an instance with all four unset
 * writes no field bytes apart from any kept extension data.
 */
namespace com.obrevel.xy.proto {
  using System;
  using System.ComponentModel;
  using ProtoBuf;
  [Serializable, ProtoContract(Name=@"EquipmentQuality")]
  public class EquipmentQuality : IExtensible
  {
    private int _id;
    [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }

    private int _propsId;
    [DefaultValue(default(int))]
    [ProtoMember(2, IsRequired = false, Name=@"propsId", DataFormat = DataFormat.TwosComplement)]
    public int propsId
    {
      get { return _propsId; }
      set { _propsId = value; }
    }

    private int _propsAmount;
    [DefaultValue(default(int))]
    [ProtoMember(3, IsRequired = false, Name=@"propsAmount", DataFormat = DataFormat.TwosComplement)]
    public int propsAmount
    {
      get { return _propsAmount; }
      set { _propsAmount = value; }
    }

    /// <summary>
    /// propsAmount and silver are plain ints with no range check, so a negative value is written
    /// as-is and costs ten varint bytes.
    /// </summary>
    private int _silver;
    [DefaultValue(default(int))]
    [ProtoMember(4, IsRequired = false, Name=@"silver", DataFormat = DataFormat.TwosComplement)]
    public int silver
    {
      get { return _silver; }
      set { _silver = value; }
    }
    private ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
