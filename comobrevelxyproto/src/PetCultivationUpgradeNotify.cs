/*
 * Pairs a nested SimplePetDto at tag 1 with the integer oldCultivationId at tag 2, both optional
 * under protobuf-net. The pet stays null when tag 1 is absent. An oldCultivationId of zero is not
 * written, so readers cannot tell zero apart from missing.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace com.obrevel.xy.proto
{
  [ProtoContract(Name="PetCultivationUpgradeNotify"), Serializable]
  public class PetCultivationUpgradeNotify : IExtensible
  {
    private com.obrevel.xy.proto.SimplePetDto _playerPet;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"playerPet", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(null)]
    public com.obrevel.xy.proto.SimplePetDto playerPet
    {
      get { return _playerPet; }
      set { _playerPet = value; }
    }

    private int _oldCultivationId = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"oldCultivationId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int oldCultivationId
    {
      get { return _oldCultivationId; }
      set { _oldCultivationId = value; }
    }

    /// <summary>
    /// Stores undeclared tags so they are written back on re-serialization; it is created only on
    /// request.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
