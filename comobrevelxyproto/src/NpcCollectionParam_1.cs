/*
 * Nests an NpcCollectionParam at tag 1 and adds two optional ints. Tag 2 is not declared, so an
 * incoming field 2 goes into the extension object rather than onto a property.
 */
namespace com.obrevel.xy.proto {
  using System;
  using System.ComponentModel;
  using ProtoBuf;
  [Serializable, ProtoContract(Name=@"NpcCollectionParam_1")]
  public class NpcCollectionParam_1 : IExtensible
  {
    private NpcCollectionParam _parentNpcCollectionParam_1 = null;
    [ProtoMember(1, IsRequired = false, Name=@"parentNpcCollectionParam_1", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public NpcCollectionParam parentNpcCollectionParam_1
    {
      get { return _parentNpcCollectionParam_1; }
      set { _parentNpcCollectionParam_1 = value; }
    }

    /// <summary>
    /// itemId and fallItemId are zero by default and are left off the wire while zero; both use
    /// plain varint encoding, at tags 3 and 4.
    /// </summary>
    private int _itemId;
    [DefaultValue(default(int))]
    [ProtoMember(3, IsRequired = false, Name=@"itemId", DataFormat = DataFormat.TwosComplement)]
    public int itemId
    {
      get { return _itemId; }
      set { _itemId = value; }
    }

    private int _fallItemId;
    [ProtoMember(4, IsRequired = false, Name=@"fallItemId", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int fallItemId
    {
      get { return _fallItemId; }
      set { _fallItemId = value; }
    }
    private ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
