/*
 * Pairs one PetPrizeDto with one PetDrawRecordDto as a protobuf-net message. Both are nested
 * messages that stay null when absent.
 */
namespace com.obrevel.xy.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PetDrawResultNotify")]
  public class PetDrawResultNotify : global::ProtoBuf.IExtensible
  {
    public PetDrawResultNotify() {}
    
    /// <summary>
    /// Mapped to field 2, not 1. No property uses field 1, so a field 1 in incoming data is kept in
    /// the extension object rather than bound.
    /// </summary>
    private PetPrizeDto _prize = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"prize", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public PetPrizeDto prize
    {
      get { return _prize; }
      set { _prize = value; }
    }
    
    private PetDrawRecordDto _record = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"record", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public PetDrawRecordDto record
    {
      get { return _record; }
      set { _record = value; }
    }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
