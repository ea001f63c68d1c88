/*
 * Wraps a nested LogicParamAdapter at tag 1 as its only member, so while that reference is null
 * the message has no field bytes apart from kept extension data. NpcCollectionParam_1, _2 and _3
 * each nest this type at their own tag 1.
 */
namespace com.obrevel.xy.proto {
  using System;
  using System.ComponentModel;
  using ProtoBuf;
  [Serializable, ProtoContract(Name=@"NpcCollectionParam")]
  public class NpcCollectionParam : IExtensible
  {
    private LogicParamAdapter _parentNpcCollectionParam = null;
    [ProtoMember(1, IsRequired = false, Name=@"parentNpcCollectionParam", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public LogicParamAdapter parentNpcCollectionParam
    {
      get { return _parentNpcCollectionParam; }
      set { _parentNpcCollectionParam = value; }
    }
    private ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
