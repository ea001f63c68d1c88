/*
 * Gathers a player's pet draw state into one protobuf-net message: a GeneralResponse in field 1, a
 * petDrawId, a nested PetDrawDto, a nested PetDrawRecordListDto, and four integers for the normal
 * and advance free counts and cooldowns. It bundles what PetDrawDto and PetDrawRecordListDto carry
 * separately, and each of those has its own GeneralResponse in field 1. Nested members stay null
 * when absent, and the integers are omitted when 0.
 */
namespace com.obrevel.xy.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerPetDrawDto")]
  public class PlayerPetDrawDto : global::ProtoBuf.IExtensible
  {
    public PlayerPetDrawDto() {}
    
    private GeneralResponse _parentPlayerPetDrawDto = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentPlayerPetDrawDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public GeneralResponse parentPlayerPetDrawDto
    {
      get { return _parentPlayerPetDrawDto; }
      set { _parentPlayerPetDrawDto = value; }
    }
    
    private int _petDrawId = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"petDrawId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int petDrawId
    {
      get { return _petDrawId; }
      set { _petDrawId = value; }
    }
    
    /// <summary>
    /// Null unless field 3 is present. When set, it is written as a length-prefixed nested message
    /// that includes its own field 1 GeneralResponse if that is set.
    /// </summary>
    private PetDrawDto _petDrawInfo = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"petDrawInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public PetDrawDto petDrawInfo
    {
      get { return _petDrawInfo; }
      set { _petDrawInfo = value; }
    }
    
    /// <summary>
    /// This is a nested PetDrawRecordListDto, not a list, so callers reach the records through
    /// records.records after checking that records is not null.
    /// </summary>
    private PetDrawRecordListDto _records = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public PetDrawRecordListDto records
    {
      get { return _records; }
      set { _records = value; }
    }
    
    /// <summary>
    /// Fields 5 to 8 form two pairs, normal and advance, each made of a remaining count and a
    /// cooldown value. They are separate varints, and nothing here keeps a pair consistent.
    /// </summary>
    private int _normalRemainFreeTimes = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"normalRemainFreeTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int normalRemainFreeTimes
    {
      get { return _normalRemainFreeTimes; }
      set { _normalRemainFreeTimes = value; }
    }
    
    private int _normalFreeCd = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"normalFreeCd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int normalFreeCd
    {
      get { return _normalFreeCd; }
      set { _normalFreeCd = value; }
    }
    
    private int _advanceRemainFreeTimes = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"advanceRemainFreeTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int advanceRemainFreeTimes
    {
      get { return _advanceRemainFreeTimes; }
      set { _advanceRemainFreeTimes = value; }
    }
    
    /// <summary>
    /// A value of 0 is omitted when writing, so reading yields 0 both for a sent 0 and for an
    /// absent field 8.
    /// </summary>
    private int _advanceFreeCd = default(int);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"advanceFreeCd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int advanceFreeCd
    {
      get { return _advanceFreeCd; }
      set { _advanceFreeCd = value; }
    }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
