/*
 * Wraps one LogicParamAdapter under wire tag 1 as a protobuf-net contract, and keeps unknown field
 * numbers in the extension object for round trips.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TrickParam")]
  public class TrickParam : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Left at its type's default, this member is not written; no code here constructs or inspects
    /// the adapter.
    /// </summary>
    private LogicParamAdapter _parentTrickParam;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentTrickParam", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(LogicParamAdapter))]
    public LogicParamAdapter parentTrickParam
    {
      get { return _parentTrickParam; }
      set { _parentTrickParam = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
