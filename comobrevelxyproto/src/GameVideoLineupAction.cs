/*
 * Pairs a GameVideoAction, carried as a nested message in field 1, with a ShortContingentDto in
 * field 2 for protobuf-net serialization. Fields with unmapped numbers go to the extension object.
 */
namespace com.obrevel.xy.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GameVideoLineupAction")]
  public class GameVideoLineupAction : global::ProtoBuf.IExtensible
  {
    public GameVideoLineupAction() {}
    
    /// <summary>
    /// Stays null unless the payload contains field 1, and a null value is left out when writing.
    /// The two nested messages are independent, so either one may be missing.
    /// </summary>
    private GameVideoAction _parentGameVideoLineupAction = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentGameVideoLineupAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public GameVideoAction parentGameVideoLineupAction
    {
      get { return _parentGameVideoLineupAction; }
      set { _parentGameVideoLineupAction = value; }
    }
    
    private ShortContingentDto _shortContingent = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"shortContingent", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public ShortContingentDto shortContingent
    {
      get { return _shortContingent; }
      set { _shortContingent = value; }
    }
    
    /// <summary>
    /// Created by Extensible.GetExtensionObject only when createIfMissing is true. It holds fields
    /// that the contract does not map.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
