/*
 * Carries a name string at tag 1 and an integer experience value at tag 2 as a protobuf-net
 * message.
 */
namespace com.obrevel.xy.proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="PetExpDto")]
  public class PetExpDto : global::ProtoBuf.IExtensible
  {
    public PetExpDto() {}
    
    private int _exp;

    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Starts empty rather than null, and a name equal to that empty default is left off the wire.
    /// </summary>
    private string _name = "";

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }

    /// <summary>
    /// Uses plain varint encoding: 300 goes out as tag byte 0x10 followed by AC 02, while any
    /// negative value costs ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int exp
    {
      get { return _exp; }
      set { _exp = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
