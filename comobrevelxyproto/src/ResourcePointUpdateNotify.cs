/*
 * Sends an npc id and its remaining resource as two varint ints. A value equal to 0 is left off
 * the wire, so a remaining resource of 0 and a missing field both read back as 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.obrevel.xy.proto {
  /// <summary>
  /// The resource left at a guild battle resource npc. Tag numbers are this client's own choice.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ResourcePointUpdateNotify")]
  public class ResourcePointUpdateNotify : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Parameterless constructor, so the serializer can create the instance before it sets the
    /// fields.
    /// </summary>
    public ResourcePointUpdateNotify() {}
    
    private int _npcId = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"npcId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int npcId
    {
      get { return _npcId; }
      set { _npcId = value; }
    }
    /// <summary>
    /// A varint int: 300 needs two bytes, while a negative value would take ten.
    /// </summary>
    private int _remainResource = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"remainResource", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int remainResource
    {
      get { return _remainResource; }
      set { _remainResource = value; }
    }
    /// <summary>
    /// Keeps any field tags this class does not know, so they survive being written again.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
