/*
 * Bundles a GeneralResponse in field 1 with a list of PlayerPetGrowthDto slots in field 2, as a
 * protobuf-net message.
 */
namespace com.obrevel.xy.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerPetGrowthsDto")]
  public class PlayerPetGrowthsDto : global::ProtoBuf.IExtensible
  {
    public PlayerPetGrowthsDto() {}
    
    private GeneralResponse _parentPlayerPetGrowthsDto = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentPlayerPetGrowthsDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public GeneralResponse parentPlayerPetGrowthsDto
    {
      get { return _parentPlayerPetGrowthsDto; }
      set { _parentPlayerPetGrowthsDto = value; }
    }
    
    /// <summary>
    /// Getter-only list that deserialization fills by appending each slot to this instance. Each
    /// slot is its own length-prefixed entry, carrying its own field 1 GeneralResponse when that is
    /// set. No uniqueness of holeId is enforced, so two entries may share one.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PlayerPetGrowthDto> _growths = new global::System.Collections.Generic.List<PlayerPetGrowthDto>();
    [global::ProtoBuf.ProtoMember(2, Name=@"growths", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PlayerPetGrowthDto> growths
    {
      get { return _growths; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
