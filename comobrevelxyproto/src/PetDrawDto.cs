/*
 * Describes a pet draw as a protobuf-net message: a GeneralResponse nested in field 1, an integer
 * remainTime, and three repeated lists of PetPrizeDto entries in fields 3 to 5.
 * PetDrawUpdateNotify and PlayerPetDrawDto each embed one as a nested message.
 */
namespace com.obrevel.xy.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PetDrawDto")]
  public class PetDrawDto : global::ProtoBuf.IExtensible
  {
    public PetDrawDto() {}
    
    private GeneralResponse _parentPetDrawDto = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentPetDrawDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GeneralResponse parentPetDrawDto
    {
      get { return _parentPetDrawDto; }
      set { _parentPetDrawDto = value; }
    }
    
    /// <summary>
    /// Varint in field 2. A value of 0 is omitted on write, so a reader cannot tell 0 from an
    /// absent field. Negative values take ten bytes under two's-complement varints.
    /// </summary>
    private int _remainTime = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"remainTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int remainTime
    {
      get { return _remainTime; }
      set { _remainTime = value; }
    }
    
    /// <summary>
    /// The three prize lists share the PetPrizeDto type and differ only by field number. Each entry
    /// is written as its own length-prefixed nested message, and reading appends to whatever the
    /// list already holds.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PetPrizeDto> _grandPrizes = new global::System.Collections.Generic.List<PetPrizeDto>();
    [global::ProtoBuf.ProtoMember(3, Name=@"grandPrizes", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PetPrizeDto> grandPrizes
    {
      get { return _grandPrizes; }
    }
  
    private readonly global::System.Collections.Generic.List<PetPrizeDto> _firstPrizes = new global::System.Collections.Generic.List<PetPrizeDto>();
    [global::ProtoBuf.ProtoMember(4, Name=@"firstPrizes", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PetPrizeDto> firstPrizes
    {
      get { return _firstPrizes; }
    }
  
    private readonly global::System.Collections.Generic.List<PetPrizeDto> _secondPrizes = new global::System.Collections.Generic.List<PetPrizeDto>();
    [global::ProtoBuf.ProtoMember(5, Name=@"secondPrizes", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PetPrizeDto> secondPrizes
    {
      get { return _secondPrizes; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
