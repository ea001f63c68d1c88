/*
 * Declares a protobuf-net message whose only data is a repeated string field with tag 1, plus an
 * extension slot for undeclared tags.
 */
using com.obrevel.xy.proto;
using ProtoBuf;
using System.Collections.Generic;

namespace com.obrevel.xy.proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LimitDepositDto")]
  public class LimitDepositDto : global::ProtoBuf.IExtensible
  {
    public LimitDepositDto() {}
    
    /// <summary>
    /// The list is readonly and exposed only through a getter, so it is never null on a new
    /// instance. protobuf-net fills it by adding to this existing list, and callers change its
    /// contents rather than replace it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _productSet = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(1, Name=@"productSet", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> productSet
    {
      get { return _productSet; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
