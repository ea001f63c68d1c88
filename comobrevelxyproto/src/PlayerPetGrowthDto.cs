/*
 * One growth slot as a protobuf-net message: a GeneralResponse in field 1, an integer holeId, a
 * bool hasOpen and a long lastCdTimes. PlayerPetGrowthsDto holds a list of them.
 */
namespace com.obrevel.xy.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerPetGrowthDto")]
  public class PlayerPetGrowthDto : global::ProtoBuf.IExtensible
  {
    public PlayerPetGrowthDto() {}
    
    private GeneralResponse _parentPlayerPetGrowthDto = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentPlayerPetGrowthDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public GeneralResponse parentPlayerPetGrowthDto
    {
      get { return _parentPlayerPetGrowthDto; }
      set { _parentPlayerPetGrowthDto = value; }
    }
    
    /// <summary>
    /// Varint in field 2. Nothing here checks it for range or for uniqueness across the list in
    /// PlayerPetGrowthsDto.
    /// </summary>
    private int _holeId = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"holeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int holeId
    {
      get { return _holeId; }
      set { _holeId = value; }
    }
    
    /// <summary>
    /// Encoded as a one-byte varint, 0 or 1. false matches the default and is not written, so an
    /// absent field 3 reads as false.
    /// </summary>
    private bool _hasOpen = default(bool);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"hasOpen", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(default(bool))]
    public bool hasOpen
    {
      get { return _hasOpen; }
      set { _hasOpen = value; }
    }
    
    /// <summary>
    /// Long varint in field 4, omitted when 0. A value needing more than 31 bits still fits because
    /// the property is a long, which takes up to ten bytes.
    /// </summary>
    private long _lastCdTimes = default(long);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"lastCdTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long lastCdTimes
    {
      get { return _lastCdTimes; }
      set { _lastCdTimes = value; }
    }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
