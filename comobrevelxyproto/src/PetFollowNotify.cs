/*
 * Notification pairing a player id string (field 1) with a pet id integer (field 2), serialised by
 * protobuf-net.
 */
using System;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
  /// <summary>
  ///使用宠物同屏信息
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PetFollowNotify")]
  public class PetFollowNotify : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The id is carried as text, length-delimited under tag 0x0A, and this class does not parse
    /// it.
    /// </summary>
    private string _playerId = "";
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string playerId
    {
      get { return _playerId; }
      set { _playerId = value; }
    }
    /// <summary>
    /// A pet id of 0 matches the default and is not sent, so the receiver cannot tell 0 from an
    /// absent field.
    /// </summary>
    private int _petId = default(int);
    
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"petId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int petId
    {
      get { return _petId; }
      set { _petId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
