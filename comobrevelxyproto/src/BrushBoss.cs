/*
 * Holds a protobuf-net message with an integer id, a region string and three repeated fields:
 * integer scene ids and two float lists. Each ProtoMember attribute maps a property to its field
 * number. Fields with unmapped numbers are kept in the extension object, so they survive a read
 * and rewrite.
 */
namespace com.obrevel.xy.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BrushBoss")]
  public class BrushBoss : global::ProtoBuf.IExtensible
  {
    public BrushBoss() {}
    
    /// <summary>
    /// Field 1 is written as a varint. A value of 0 matches the declared default, so it is never
    /// written, and a reader that finds no field 1 leaves 0.
    /// </summary>
    private int _id = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    
    private readonly global::System.Collections.Generic.List<int> _sceneId = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(2, Name=@"sceneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> sceneId
    {
      get { return _sceneId; }
    }
  
    /// <summary>
    /// This list is not packed, so each float takes a one-byte tag plus four fixed bytes, and three
    /// entries cost 3 × (1 + 4) = 15 bytes. Nothing here ties the lengths of x, y and sceneId
    /// together.
    /// </summary>
    private readonly global::System.Collections.Generic.List<float> _x = new global::System.Collections.Generic.List<float>();
    [global::ProtoBuf.ProtoMember(3, Name=@"x", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public global::System.Collections.Generic.List<float> x
    {
      get { return _x; }
    }
  
    private readonly global::System.Collections.Generic.List<float> _y = new global::System.Collections.Generic.List<float>();
    [global::ProtoBuf.ProtoMember(4, Name=@"y", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public global::System.Collections.Generic.List<float> y
    {
      get { return _y; }
    }
  
    private string _region = string.Empty;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"region", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string region
    {
      get { return _region; }
      set { _region = value; }
    }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
