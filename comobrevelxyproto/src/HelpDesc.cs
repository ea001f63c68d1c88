/*
 * Help entry message holding an integer id and two strings, name and desc, as protobuf fields 1 to
 * 3. Each is left off the wire when it equals its declared default.
 */
using System;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
  /// <summary>
  ///系统帮助
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HelpDesc")]
  public class HelpDesc : global::ProtoBuf.IExtensible
  {
    private int _id = default(int);
    
    /// <summary>
    ///索引
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Strings use DataFormat.Default, which is a length-delimited field. A 3-byte UTF-8 name is
    /// sent as tag 0x12, then length 0x03, then the three bytes.
    /// </summary>
    private string _name = "";
    
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    /// <summary>
    /// Like name, this starts at the same value as its DefaultValue attribute, so unset instances
    /// and decoded instances without field 3 match.
    /// </summary>
    private string _desc = "";
    
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string desc
    {
      get { return _desc; }
      set { _desc = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
