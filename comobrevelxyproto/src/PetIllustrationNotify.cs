/*
 * A protobuf-net message with an id on tag 1 and a status on tag 2, both plain varints that are
 * omitted when zero.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.obrevel.xy.proto {
  /// <summary>
  /// A pet's illustration entry changed to the given status. Tag numbers are this client's own choice.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PetIllustrationNotify")]
  public class PetIllustrationNotify : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Gives protobuf-net the public parameterless constructor it calls to create an instance
    /// before filling its fields.
    /// </summary>
    public PetIllustrationNotify() {}
    
    private int _id = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// A zero status is not sent, so a receiver reads an absent tag 2 as 0; status 2 encodes as
    /// 0x10 0x02.
    /// </summary>
    private int _status = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int status
    {
      get { return _status; }
      set { _status = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
