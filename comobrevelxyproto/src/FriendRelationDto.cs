/*
 * Carries one relation entry for protobuf-net: a nested GeneralResponse, a ShortXYPlayerDto, a
 * 64-bit createTime and a ShortLineupDto, each optional and keyed by tags 1 to 4. PlayerFriendDto
 * holds a list of these under friendRelations. Unrecognised tags are kept in the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
        
namespace com.obrevel.xy.proto
{
    [Serializable, ProtoContract(Name=@"FriendRelationDto")]
    public class FriendRelationDto : IExtensible
    {

      private IExtension extensionObject;

      private  GeneralResponse _parentFriendRelationDto = null;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentFriendRelationDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [DefaultValue(null)]
      public  GeneralResponse parentFriendRelationDto
      {
        get { return _parentFriendRelationDto; }
        set { _parentFriendRelationDto = value; }
      }

      /// <summary>
      /// Null unless a tag 2 message was read or a value was assigned, so callers must check before
      /// use. A null value writes nothing.
      /// </summary>
      private  ShortXYPlayerDto _player = null;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"player", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [DefaultValue(null)]
      public  ShortXYPlayerDto player
      {
        get { return _player; }
        set { _player = value; }
      }

      private  long _createTime;
      /// <summary>
      /// A long written as a varint. Zero is the default and is omitted, and the class attaches no
      /// unit or conversion to this number.
      /// </summary>
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"createTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [DefaultValue(default(long))]
      public  long createTime
      {
        get { return _createTime; }
        set { _createTime = value; }
      }

      /// <summary>
      /// Like player, this stays null when tag 4 is absent and is skipped on write while null.
      /// </summary>
      private  ShortLineupDto _shortLineupDto = null;
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"shortLineupDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [DefaultValue(null)]
      public  ShortLineupDto shortLineupDto
      {
        get { return _shortLineupDto; }
        set { _shortLineupDto = value; }
      }

      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      {
        return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
      }
    }
    
}
