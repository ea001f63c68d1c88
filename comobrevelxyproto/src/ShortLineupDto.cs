/*
 * Holds two ordered lists of ShortLineupPetDto entries as a protobuf-net message: first at tag 1
 * and bench at tag 2. Both lists are fixed at construction and have no setters. Deserialization
 * adds to them in wire order, and a message with no entries decodes to empty lists, not null.
 */
using System;
using System.Collections.Generic;

namespace com.obrevel.xy.proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="ShortLineupDto")]
  public class ShortLineupDto : global::ProtoBuf.IExtensible
  {
    public ShortLineupDto() {}
    
    private readonly global::System.Collections.Generic.List<ShortLineupPetDto> _first = new global::System.Collections.Generic.List<ShortLineupPetDto>();
    /// <summary>
    /// Entries are written one by one under tag 2, in list order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ShortLineupPetDto> _bench = new global::System.Collections.Generic.List<ShortLineupPetDto>();
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, Name="first", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<ShortLineupPetDto> first
    {
      get { return _first; }
    }

    [global::ProtoBuf.ProtoMember(2, Name="bench", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<ShortLineupPetDto> bench
    {
      get { return _bench; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
