/*
 * Carries a nested GeneralResponse and a repeated list of FriendRelationDto messages for
 * protobuf-net. Each list entry is a full sub-message under tag 2.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
        
namespace com.obrevel.xy.proto
{
    [Serializable, ProtoContract(Name=@"PlayerFriendDto")]
    public class PlayerFriendDto : IExtensible
    {

      private IExtension extensionObject;

      private  GeneralResponse _parentPlayerFriendDto = null;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentPlayerFriendDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [DefaultValue(null)]
      public  GeneralResponse parentPlayerFriendDto
      {
        get { return _parentPlayerFriendDto; }
        set { _parentPlayerFriendDto = value; }
      }
      /// <summary>
      /// The list has no setter and is created with the object, so it is never null.
      /// Deserialization adds entries to it in wire order, and an empty list writes no bytes.
      /// </summary>
      private readonly List<FriendRelationDto> _friendRelations = new List<FriendRelationDto>();
      [global::ProtoBuf.ProtoMember(2, Name=@"friendRelations", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public List<FriendRelationDto> friendRelations
      {
        get { return _friendRelations; }
      }

      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      {
        return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
      }
    }
    
}
