/*
 * Holds a list of ShortSoldierDto entries in field 1 as a protobuf-net message. An empty list
 * writes nothing, and reading appends each decoded soldier to the existing list.
 * ShortContingentDto uses this type both for its single first member and for its benchs list.
 */
namespace com.obrevel.xy.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShortRoundSoldierDto")]
  public class ShortRoundSoldierDto : global::ProtoBuf.IExtensible
  {
    public ShortRoundSoldierDto() {}
    
    private readonly global::System.Collections.Generic.List<ShortSoldierDto> _soldiers = new global::System.Collections.Generic.List<ShortSoldierDto>();
    [global::ProtoBuf.ProtoMember(1, Name=@"soldiers", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ShortSoldierDto> soldiers
    {
      get { return _soldiers; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
