/*
 * Pairs an npc id (field 1, a varint int) with the joining player's info (field 2, a nested
 * PlayerInfoNotify message) as a protobuf-net contract. A field still at its default, a zero id or
 * a null player, is left off the wire, and the reader gets that same default back for it.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.obrevel.xy.proto {
  /// <summary>
  /// A player joined the queue at a resource npc. Tag numbers are this client's own choice.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QueueInNotify")]
  public class QueueInNotify : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Parameterless constructor, so the serializer can build an empty instance and then fill its
    /// fields.
    /// </summary>
    public QueueInNotify() {}
    
    private int _npcId = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"npcId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int npcId
    {
      get { return _npcId; }
      set { _npcId = value; }
    }
    private PlayerInfoNotify _playerInfo = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"playerInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public PlayerInfoNotify playerInfo
    {
      get { return _playerInfo; }
      set { _playerInfo = value; }
    }
    /// <summary>
    /// Storage for fields with unknown tags met while reading, so they are written out again.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
