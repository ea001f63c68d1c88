/*
 * Defines a protobuf-net message with an int id at tag 1 and two strings, condition at tag 2 and
 * content at tag 3, plus storage for unknown tags. Both strings start empty and id starts at zero,
 * so an instance with nothing set serializes to zero bytes.
 */
using com.obrevel.xy.proto;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NpcTalk")]
  public class NpcTalk : global::ProtoBuf.IExtensible
  {
    public NpcTalk() {}
    private int _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Kept as an opaque string that nothing here parses; an empty value is skipped on write and
    /// comes back empty on read.
    /// </summary>
    private string _condition = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"condition", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string condition
    {
      get { return _condition; }
      set { _condition = value; }
    }
    private string _content = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string content
    {
      get { return _content; }
      set { _content = value; }
    }
    /// <summary>
    /// Created lazily for tags other than 1 to 3, letting a message that is read and written again
    /// keep them.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
