/*
 * Combines a GameVideoTargetState nested in field 1, a list of GameObjectTypedMessage entries in
 * field 2 and an integer trickId in field 3, as a protobuf-net message with an extension object
 * for unmapped fields.
 */
namespace com.obrevel.xy.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TrickState")]
  public class TrickState : global::ProtoBuf.IExtensible
  {
    public TrickState() {}
    
    private GameVideoTargetState _parentTrickState = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentTrickState", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public GameVideoTargetState parentTrickState
    {
      get { return _parentTrickState; }
      set { _parentTrickState = value; }
    }
    
    /// <summary>
    /// Getter-only list that deserialization fills by appending. Its entries are written in list
    /// order, each as a separate length-prefixed message, and an empty list leaves field 2 out.
    /// </summary>
    private readonly global::System.Collections.Generic.List<GameObjectTypedMessage> _allTargetState = new global::System.Collections.Generic.List<GameObjectTypedMessage>();
    [global::ProtoBuf.ProtoMember(2, Name=@"allTargetState", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GameObjectTypedMessage> allTargetState
    {
      get { return _allTargetState; }
    }
  
    /// <summary>
    /// A trickId of 0 is omitted when writing and reads back as 0 when field 3 is absent.
    /// </summary>
    private int _trickId = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"trickId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int trickId
    {
      get { return _trickId; }
      set { _trickId = value; }
    }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
