/*
 * One row of a pet draw history, as a protobuf-net message: a GeneralResponse in field 1, a long
 * record id, a long player id, the player's name and an integer petId. PetDrawRecordListDto holds
 * these in a list, and PetDrawResultNotify carries a single one.
 */
namespace com.obrevel.xy.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PetDrawRecordDto")]
  public class PetDrawRecordDto : global::ProtoBuf.IExtensible
  {
    public PetDrawRecordDto() {}
    
    private GeneralResponse _parentPetDrawRecordDto = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentPetDrawRecordDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public GeneralResponse parentPetDrawRecordDto
    {
      get { return _parentPetDrawRecordDto; }
      set { _parentPetDrawRecordDto = value; }
    }
    
    /// <summary>
    /// Long varint in field 2. A value of 0 is the declared default and is not written, while an id
    /// like 300 takes two bytes.
    /// </summary>
    private long _id = default(long);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long id
    {
      get { return _id; }
      set { _id = value; }
    }
    
    private long _playerId = default(long);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long playerId
    {
      get { return _playerId; }
      set { _playerId = value; }
    }
    
    /// <summary>
    /// Written as length-prefixed UTF-8. The empty string matches the default and is skipped, and
    /// an absent field leaves string.Empty from this initializer.
    /// </summary>
    private string _playerName = string.Empty;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"playerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string playerName
    {
      get { return _playerName; }
      set { _playerName = value; }
    }
    
    /// <summary>
    /// Uses field number 6 and leaves 5 unmapped. A field 5 in incoming data is not bound to any
    /// property and is kept in the extension object instead.
    /// </summary>
    private int _petId = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"petId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int petId
    {
      get { return _petId; }
      set { _petId = value; }
    }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
