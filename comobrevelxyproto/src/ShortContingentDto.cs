/*
 * Groups a string playerId, one ShortRoundSoldierDto in field 2 and a list of them in field 3 as a
 * protobuf-net message. GameVideoLineupAction carries it as its field 2.
 */
namespace com.obrevel.xy.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShortContingentDto")]
  public class ShortContingentDto : global::ProtoBuf.IExtensible
  {
    public ShortContingentDto() {}
    
    /// <summary>
    /// playerId is a string here, unlike the long playerId in PetDrawRecordDto, so values cannot be
    /// passed between the two without conversion.
    /// </summary>
    private string _playerId = string.Empty;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string playerId
    {
      get { return _playerId; }
      set { _playerId = value; }
    }
    
    /// <summary>
    /// first is a single nested message that stays null when absent, while benchs is a list of the
    /// same type that stays empty. Both are of type ShortRoundSoldierDto.
    /// </summary>
    private ShortRoundSoldierDto _first = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"first", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public ShortRoundSoldierDto first
    {
      get { return _first; }
      set { _first = value; }
    }
    
    private readonly global::System.Collections.Generic.List<ShortRoundSoldierDto> _benchs = new global::System.Collections.Generic.List<ShortRoundSoldierDto>();
    [global::ProtoBuf.ProtoMember(3, Name=@"benchs", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ShortRoundSoldierDto> benchs
    {
      get { return _benchs; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
