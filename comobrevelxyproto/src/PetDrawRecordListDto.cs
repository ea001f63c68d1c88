/*
 * Wraps a list of PetDrawRecordDto entries in field 2 with a GeneralResponse nested in field 1, as
 * a protobuf-net message. PlayerPetDrawDto embeds it in its own records field.
 */
namespace com.obrevel.xy.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PetDrawRecordListDto")]
  public class PetDrawRecordListDto : global::ProtoBuf.IExtensible
  {
    public PetDrawRecordListDto() {}
    
    private GeneralResponse _parentPetDrawRecordListDto = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentPetDrawRecordListDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public GeneralResponse parentPetDrawRecordListDto
    {
      get { return _parentPetDrawRecordListDto; }
      set { _parentPetDrawRecordListDto = value; }
    }
    
    /// <summary>
    /// An empty list writes nothing, so an absent field 2 and an empty history decode the same way.
    /// Each record is written as its own length-prefixed entry, in list order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PetDrawRecordDto> _records = new global::System.Collections.Generic.List<PetDrawRecordDto>();
    [global::ProtoBuf.ProtoMember(2, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PetDrawRecordDto> records
    {
      get { return _records; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
