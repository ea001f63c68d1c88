/*
 * Holds a protobuf-net message with the same four int members, tags and formats as
 * EquipmentQuality, so bytes written from either type parse as the other. All four members are
 * optional and are skipped on write while zero.
 */
namespace com.obrevel.xy.proto {
  using System;
  using System.ComponentModel;
  using ProtoBuf;
  [Serializable, ProtoContract(Name=@"EquipmentRefreshLock")]
  public class EquipmentRefreshLock : IExtensible
  {
    private int _id;
    [DefaultValue(default(int))]
    [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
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

    private int _silver;
    [DefaultValue(default(int))]
    [ProtoMember(4, IsRequired = false, Name=@"silver", DataFormat = DataFormat.TwosComplement)]
    public int silver
    {
      get { return _silver; }
      set { _silver = value; }
    }
    /// <summary>
    /// Collects any incoming fields beyond tags 1 to 4 so that they are written back when the
    /// object is serialized again. It is created only when GetExtensionObject runs with
    /// createIfMissing set to true.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
