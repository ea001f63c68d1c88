/*
 * Carries three optional values, an int opType, an int ridingPetId and a string playerId, as a
 * protobuf-net message; ProtoContract and ProtoMember map each property to a fixed wire tag, and
 * unknown fields read from the wire are held through IExtensible so re-serializing keeps them.
 */
using System;
using ProtoBuf;
namespace com.obrevel.xy.proto {
[Serializable, ProtoContract(Name = @"MountNotify")]
public class MountNotify : IExtensible {
    private int _opType;
    [ProtoMember(2, IsRequired = false, Name = @"opType", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int opType {
        get { return _opType; }
        set { _opType = value; }
    }
    private int _ridingPetId;
    [ProtoMember(3, IsRequired = false, Name = @"ridingPetId", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(int))]
    public int ridingPetId {
        get { return _ridingPetId; }
        set { _ridingPetId = value; }
    }
    /// <summary>
    /// Starts as empty to match DefaultValue(""), so a freshly built message does not write this
    /// field until a non-empty id is set.
    /// </summary>
    private string _playerId = string.Empty;
    [ProtoMember(4, IsRequired = false, Name = @"playerId", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string playerId {
        get { return _playerId; }
        set { _playerId = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing){
        return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
}
