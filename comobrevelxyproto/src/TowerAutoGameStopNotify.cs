/*
 * Protobuf-net message with one varint field, currLevel at tag 1. A level of 0 is not written, so
 * an empty message reads back as level 0, and any unknown fields are kept in extensionObject.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.obrevel.xy.proto {
  /// <summary>
  /// Automatic tower climbing stopped at currLevel. Tag numbers are this client's own choice.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TowerAutoGameStopNotify")]
  public class TowerAutoGameStopNotify : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Protobuf-net calls this parameterless constructor to create each message it reads.
    /// </summary>
    public TowerAutoGameStopNotify() {}
    
    private int _currLevel = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"currLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int currLevel
    {
      get { return _currLevel; }
      set { _currLevel = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
