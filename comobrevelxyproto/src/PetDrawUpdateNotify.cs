/*
 * Wraps a single PetDrawDto in field 1 as a protobuf-net message. The property is null until that
 * field is read, and a null value is omitted when writing, which leaves nothing on the wire apart
 * from any extension fields.
 */
namespace com.obrevel.xy.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PetDrawUpdateNotify")]
  public class PetDrawUpdateNotify : global::ProtoBuf.IExtensible
  {
    public PetDrawUpdateNotify() {}
    
    private PetDrawDto _petDrawDto = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"petDrawDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public PetDrawDto petDrawDto
    {
      get { return _petDrawDto; }
      set { _petDrawDto = value; }
    }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
