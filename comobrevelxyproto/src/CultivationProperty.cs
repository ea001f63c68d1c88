/*
 * Pairs a nested GeneralResponse message at tag 1 with three integer fields at tags 2 to 4, all
 * optional for protobuf-net. The nested message is written only when it is non-null. Each integer
 * equal to zero matches its DefaultValue and is skipped, so an all-default instance writes no
 * bytes apart from any stored unknown fields.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace com.obrevel.xy.proto
{
  [ProtoContract(Name="CultivationProperty"), Serializable]
  public class CultivationProperty : IExtensible
  {
    /// <summary>
    /// Null by default. On read, protobuf-net creates the GeneralResponse only when tag 1 is
    /// present, and merges into an existing instance if one is already set.
    /// </summary>
    private com.obrevel.xy.proto.GeneralResponse _parentCultivationProperty;
    [DefaultValue(null), global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentCultivationProperty", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public com.obrevel.xy.proto.GeneralResponse parentCultivationProperty
    {
      get { return _parentCultivationProperty; }
      set { _parentCultivationProperty = value; }
    }

    private int _cultivationId = default(int);
    [DefaultValue(default(int)), global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"cultivationId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int cultivationId
    {
      get { return _cultivationId; }
      set { _cultivationId = value; }
    }

    private int _spiritualPower = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"spiritualPower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int spiritualPower
    {
      get { return _spiritualPower; }
      set { _spiritualPower = value; }
    }

    /// <summary>
    /// Only stored here; nothing in this class relates it to spiritualPower or checks one against
    /// the other.
    /// </summary>
    private int _maxSpiritualPower = default(int);
    [DefaultValue(default(int)), global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"maxSpiritualPower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int maxSpiritualPower
    {
      get { return _maxSpiritualPower; }
      set { _maxSpiritualPower = value; }
    }

    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
