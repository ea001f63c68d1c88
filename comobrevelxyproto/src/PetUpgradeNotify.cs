/*
 * Pairs a previous grade at tag 1 with a nested SimplePetDto snapshot at tag 2 in one protobuf-net
 * message. Fields that the contract does not declare land in the extension object, so they survive
 * a read and rewrite.
 */
using System;

namespace com.obrevel.xy.proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="PetUpgradeNotify")]
  public class PetUpgradeNotify : global::ProtoBuf.IExtensible
  {
    public PetUpgradeNotify() {}
    
    private int _oldGrade;
    private SimplePetDto _playerPet = null;
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// An oldGrade of 0 matches the default and is not written, so a receiver cannot tell 0 apart
    /// from an absent value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="oldGrade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int oldGrade
    {
      get { return _oldGrade; }
      set { _oldGrade = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="playerPet", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SimplePetDto playerPet
    {
      get { return _playerPet; }
      set { _playerPet = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
