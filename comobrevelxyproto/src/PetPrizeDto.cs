/*
 * Describes one prize entry as a protobuf-net message: an integer petDrawPrizeId, an integer
 * remainCount, an integer type and a long id, all varints that are omitted when 0. PetDrawDto
 * lists these in its three prize lists, and PetDrawResultNotify carries one.
 */
namespace com.obrevel.xy.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PetPrizeDto")]
  public class PetPrizeDto : global::ProtoBuf.IExtensible
  {
    public PetPrizeDto() {}
    
    private int _petDrawPrizeId = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"petDrawPrizeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int petDrawPrizeId
    {
      get { return _petDrawPrizeId; }
      set { _petDrawPrizeId = value; }
    }
    
    private int _remainCount = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"remainCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int remainCount
    {
      get { return _remainCount; }
      set { _remainCount = value; }
    }
    
    /// <summary>
    /// type is a plain int with no enum or range check, so any value, including a negative one, is
    /// accepted and written.
    /// </summary>
    private int _type = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }
    
    /// <summary>
    /// This id is a long in field 4, while petDrawPrizeId is an int in field 1. The field numbers,
    /// not the declaration order, decide how wire data maps to properties.
    /// </summary>
    private long _id = default(long);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long id
    {
      get { return _id; }
      set { _id = value; }
    }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
