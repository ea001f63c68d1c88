/*
 * Holds seven integers as a protobuf-net message: an id, two father ids in fields 2 and 3, and
 * four ancestry ids in fields 4 to 7. All are varints with a default of 0, so any id left at 0 is
 * not written and reads back as 0. The class does not distinguish a zero id from a missing one,
 * and it has no nested messages or lists.
 */
namespace com.obrevel.xy.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PetGenealogy")]
  public class PetGenealogy : global::ProtoBuf.IExtensible
  {
    public PetGenealogy() {}
    
    private int _id = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    
    /// <summary>
    /// father1Id and father2Id are independent fields. Nothing here orders them, checks them
    /// against id, or rejects duplicates.
    /// </summary>
    private int _father1Id = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"father1Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int father1Id
    {
      get { return _father1Id; }
      set { _father1Id = value; }
    }
    
    private int _father2Id = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"father2Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int father2Id
    {
      get { return _father2Id; }
      set { _father2Id = value; }
    }
    
    /// <summary>
    /// The four ancestry ids use consecutive field numbers 4 to 7. Another field would need an
    /// unused number, and a reader without a matching property keeps that number's data in the
    /// extension object.
    /// </summary>
    private int _ancestry1Id = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ancestry1Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int ancestry1Id
    {
      get { return _ancestry1Id; }
      set { _ancestry1Id = value; }
    }
    
    private int _ancestry2Id = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"ancestry2Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int ancestry2Id
    {
      get { return _ancestry2Id; }
      set { _ancestry2Id = value; }
    }
    
    private int _ancestry3Id = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"ancestry3Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int ancestry3Id
    {
      get { return _ancestry3Id; }
      set { _ancestry3Id = value; }
    }
    
    /// <summary>
    /// An id of 127 fits in one varint byte, while 128 needs two. Negative ids take ten bytes under
    /// the two's-complement format.
    /// </summary>
    private int _ancestry4Id = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"ancestry4Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int ancestry4Id
    {
      get { return _ancestry4Id; }
      set { _ancestry4Id = value; }
    }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
