/*
 * Carries a repeated list of ItemDto at tag 1 for protobuf-net. Each item is written as its own
 * length-prefixed entry, and an empty list produces an empty message.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CopyPassNotify")]
  public class CopyPassNotify : global::ProtoBuf.IExtensible
  {
    public CopyPassNotify() {}

    /// <summary>
    /// The list is read-only, so reading appends into it rather than replacing it.
    /// </summary>
    private readonly List<ItemDto> _items = new List<ItemDto>();
    [global::ProtoBuf.ProtoMember(1, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<ItemDto> items
    {
      get { return _items; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
