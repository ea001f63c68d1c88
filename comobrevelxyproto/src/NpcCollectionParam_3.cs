/*
 * Carries just an NpcCollectionParam at tag 1, the same layout as NpcCollectionParam_2. Any other
 * tag read from the wire survives only in the extension object and is written back on the next
 * serialize.
 */
namespace com.obrevel.xy.proto {
  using System;
  using System.ComponentModel;
  using ProtoBuf;
  [Serializable, ProtoContract(Name=@"NpcCollectionParam_3")]
  public class NpcCollectionParam_3 : IExtensible
  {
    private NpcCollectionParam _parentNpcCollectionParam_3 = null;
    [ProtoMember(1, IsRequired = false, Name=@"parentNpcCollectionParam_3", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public NpcCollectionParam parentNpcCollectionParam_3
    {
      get { return _parentNpcCollectionParam_3; }
      set { _parentNpcCollectionParam_3 = value; }
    }
    private ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
