/*
 * Describes one lineup entry as three integers, petId, position and cultivationId, which
 * protobuf-net serializes under tags 1, 2 and 4.
 */
using System;

namespace com.obrevel.xy.proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="ShortLineupPetDto")]
  public class ShortLineupPetDto : global::ProtoBuf.IExtensible
  {
    public ShortLineupPetDto() {}
    
    private int _petId;
    /// <summary>
    /// Zero equals the default and is not written, so position 0 and a missing position decode
    /// alike.
    /// </summary>
    private int _position;
    private int _cultivationId;
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="petId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int petId
    {
      get { return _petId; }
      set { _petId = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="position", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int position
    {
      get { return _position; }
      set { _position = value; }
    }

    /// <summary>
    /// Tag 3 is not declared. Data arriving under it is kept in the extension object instead of
    /// being dropped, and it is written back when the object is serialized again.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="cultivationId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int cultivationId
    {
      get { return _cultivationId; }
      set { _cultivationId = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
