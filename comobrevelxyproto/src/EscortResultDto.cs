/*
 * Carries a result message for protobuf-net: a nested GeneralResponse, a success flag and a
 * repeated list of ItemDto. Tags this class does not declare are kept in the extension object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
        
namespace com.obrevel.xy.proto
{
    [Serializable, ProtoContract(Name=@"EscortResultDto")]
    public class EscortResultDto : IExtensible
    {

      private IExtension extensionObject;

      private  GeneralResponse _parentEscortResultDto = null;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentEscortResultDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [DefaultValue(null)]
      public  GeneralResponse parentEscortResultDto
      {
        get { return _parentEscortResultDto; }
        set { _parentEscortResultDto = value; }
      }

      private  bool _success;
      /// <summary>
      /// False equals the declared default, so an unsuccessful result writes no tag 2 and reads
      /// back as false.
      /// </summary>
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"success", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [DefaultValue(default(bool))]
      public  bool success
      {
        get { return _success; }
        set { _success = value; }
      }
      /// <summary>
      /// The list is read-only and created with the object, so items is never null. On
      /// deserialization each tag 3 entry is appended in wire order, and an empty list writes
      /// nothing.
      /// </summary>
      private readonly List<ItemDto> _items = new List<ItemDto>();
      [global::ProtoBuf.ProtoMember(3, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public List<ItemDto> items
      {
        get { return _items; }
      }

      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      {
        return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
      }
    }
    
}
