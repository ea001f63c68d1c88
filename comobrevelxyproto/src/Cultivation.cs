/*
 * Holds one record of five optional protobuf fields, tags 1 to 5, which protobuf-net reads and
 * writes through the public properties. Integers use TwosComplement, which is plain varint
 * encoding, so a negative value costs ten bytes on the wire. The two strings start as empty rather
 * than null.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace com.obrevel.xy.proto
{
  [ProtoContract(Name="Cultivation"), Serializable]
  public class Cultivation : IExtensible
  {
    private int _id = default(int);
    [DefaultValue(default(int)), global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }

    /// <summary>
    /// Because the field starts empty, a message without tag 2 reads back as an empty name, not
    /// null, unless a caller assigns null.
    /// </summary>
    private string _name = "";
    [DefaultValue(""), global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }

    private int _level = default(int);
    [DefaultValue(default(int)), global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }

    private int _restoreItemCount = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"restoreItemCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int restoreItemCount
    {
      get { return _restoreItemCount; }
      set { _restoreItemCount = value; }
    }

    private string _icon = "";
    [DefaultValue(""), global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string icon
    {
      get { return _icon; }
      set { _icon = value; }
    }

    /// <summary>
    /// Holds any fields whose tags this contract does not declare, so they survive a
    /// read-then-write round trip. The method below creates it lazily, and only when
    /// createIfMissing is true.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
