/*
 * Nests a GeneralResponse under tag 1 and puts the clock under tag 2 as a long.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.obrevel.xy.proto {
  /// <summary>
  /// The server clock, in milliseconds. Tag numbers are this client's own choice.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ServerTimeDto")]
  public class ServerTimeDto : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Parameterless constructor that deserialization uses to create the instance.
    /// </summary>
    public ServerTimeDto() {}
    
    /// <summary>
    /// Null by default and skipped when null, so a reader may receive no nested response.
    /// </summary>
    private GeneralResponse _parentServerTimeDto = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentServerTimeDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public GeneralResponse parentServerTimeDto
    {
      get { return _parentServerTimeDto; }
      set { _parentServerTimeDto = value; }
    }
    /// <summary>
    /// A long written as a varint: 1,000,000 needs 20 bits, which is three bytes of seven bits
    /// each, and a clock of 0 is not written.
    /// </summary>
    private long _time = default(long);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long time
    {
      get { return _time; }
      set { _time = value; }
    }
    /// <summary>
    /// Unknown fields read from the wire are kept here and written again.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
