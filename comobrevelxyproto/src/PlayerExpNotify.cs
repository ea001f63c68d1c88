/*
 * A protobuf-net message reporting a player's string id, new grade, old grade, experience as a
 * 64-bit integer and a trace type id on tags 1 to 5. The ints and the long are plain varints; each
 * field equal to its default, an empty string or zero, is left out on write and read back as that
 * default.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.obrevel.xy.proto {
  /// <summary>
  /// A player's exp or grade changed; traceTypeId tells why. Tag numbers are this client's own choice.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerExpNotify")]
  public class PlayerExpNotify : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The public parameterless constructor that protobuf-net calls to create the instance it
    /// fills.
    /// </summary>
    public PlayerExpNotify() {}
    
    private string _playerId = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string playerId
    {
      get { return _playerId; }
      set { _playerId = value; }
    }
    private int _grade = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"grade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int grade
    {
      get { return _grade; }
      set { _grade = value; }
    }
    /// <summary>
    /// A zero grade is skipped; oldGrade 4 encodes as 0x18 0x04.
    /// </summary>
    private int _oldGrade = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"oldGrade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int oldGrade
    {
      get { return _oldGrade; }
      set { _oldGrade = value; }
    }
    /// <summary>
    /// A long varint: exp 300 encodes as 0x20 0xAC 0x02, and a long value can need up to ten bytes
    /// after the key.
    /// </summary>
    private long _exp = default(long);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long exp
    {
      get { return _exp; }
      set { _exp = value; }
    }
    /// <summary>
    /// Zero is the default and is not written, so an absent tag 5 reads as 0.
    /// </summary>
    private int _traceTypeId = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"traceTypeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int traceTypeId
    {
      get { return _traceTypeId; }
      set { _traceTypeId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
