/*
 * Nests an NpcCollectionParam at tag 1 and declares nothing else, so its layout matches
 * NpcCollectionParam_3 and bytes of either type parse as the other. While the parent is null, only
 * kept extension data is written.
 */
namespace com.obrevel.xy.proto {
  using System;
  using System.ComponentModel;
  using ProtoBuf;
  [Serializable, ProtoContract(Name=@"NpcCollectionParam_2")]
  public class NpcCollectionParam_2 : IExtensible
  {
    private NpcCollectionParam _parentNpcCollectionParam_2 = null;
    [DefaultValue(null)]
    [ProtoMember(1, IsRequired = false, Name=@"parentNpcCollectionParam_2", DataFormat = DataFormat.Default)]
    public NpcCollectionParam parentNpcCollectionParam_2
    {
      get { return _parentNpcCollectionParam_2; }
      set { _parentNpcCollectionParam_2 = value; }
    }
    private ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
