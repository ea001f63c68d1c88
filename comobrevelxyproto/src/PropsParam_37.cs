/*
 * Message that nests a PropsParam as field 1 and adds one integer, point, as field 2.
 */
using System;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PropsParam_37")]
  public class PropsParam_37 : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// This is composition, not inheritance. The PropsParam is written as a length-prefixed
    /// sub-message under tag 0x0A, and it is absent while the reference is unset.
    /// </summary>
    private com.obrevel.xy.proto.PropsParam _parentPropsParam_37 = default(com.obrevel.xy.proto.PropsParam);
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentPropsParam_37", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(default(com.obrevel.xy.proto.PropsParam))]
    public com.obrevel.xy.proto.PropsParam parentPropsParam_37
    {
      get { return _parentPropsParam_37; }
      set { _parentPropsParam_37 = value; }
    }
    /// <summary>
    /// Encoded as a TwosComplement varint under tag 0x10. Negative points take ten bytes, and 0 is
    /// left out.
    /// </summary>
    private int _point = default(int);
    
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int point
    {
      get { return _point; }
      set { _point = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
