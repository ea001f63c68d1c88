/*
 * Protobuf-net message that carries one int, newLevel, as a varint at tag 1. A newLevel of 5 is
 * the two bytes 0x08 0x05, and 0 is not written at all, so a missing field and level 0 read the
 * same.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.obrevel.xy.proto {
  /// <summary>
  /// Automatic tower climbing reached newLevel. Tag numbers are this client's own choice.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TowerLevelUpdateNotify")]
  public class TowerLevelUpdateNotify : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Protobuf-net calls this parameterless constructor to create each instance it reads.
    /// </summary>
    public TowerLevelUpdateNotify() {}
    
    private int _newLevel = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"newLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int newLevel
    {
      get { return _newLevel; }
      set { _newLevel = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
