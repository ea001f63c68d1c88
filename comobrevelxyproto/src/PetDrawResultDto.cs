/*
 * Carries a draw result as a protobuf-net message: a GeneralResponse in field 1, an integer
 * nextId, a nested PetItem, and two integers, freeTimesCd and remainFreeTimes. Every scalar is a
 * varint that is left out when it is 0, and the nested PetItem stays null when its field is
 * absent.
 */
namespace com.obrevel.xy.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PetDrawResultDto")]
  public class PetDrawResultDto : global::ProtoBuf.IExtensible
  {
    public PetDrawResultDto() {}
    
    private GeneralResponse _parentPetDrawResultDto = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentPetDrawResultDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public GeneralResponse parentPetDrawResultDto
    {
      get { return _parentPetDrawResultDto; }
      set { _parentPetDrawResultDto = value; }
    }
    
    private int _nextId = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nextId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int nextId
    {
      get { return _nextId; }
      set { _nextId = value; }
    }
    
    /// <summary>
    /// Null until field 3 is read, and a null PetItem is not written, so callers need to check for
    /// null before use.
    /// </summary>
    private PetItem _petItem = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"petItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public PetItem petItem
    {
      get { return _petItem; }
      set { _petItem = value; }
    }
    
    /// <summary>
    /// Zero is both the default and an omitted value, so a reader sees 0 whether the sender wrote 0
    /// or left field 4 out. The same holds for remainFreeTimes in field 5.
    /// </summary>
    private int _freeTimesCd = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"freeTimesCd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int freeTimesCd
    {
      get { return _freeTimesCd; }
      set { _freeTimesCd = value; }
    }
    
    private int _remainFreeTimes = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"remainFreeTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int remainFreeTimes
    {
      get { return _remainFreeTimes; }
      set { _remainFreeTimes = value; }
    }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
