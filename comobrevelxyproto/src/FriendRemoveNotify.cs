/*
 * Carries a single optional string, friendId, under tag 1 for protobuf-net; unknown tags are kept
 * in the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
        
namespace com.obrevel.xy.proto
{
    [Serializable, ProtoContract(Name=@"FriendRemoveNotify")]
    public class FriendRemoveNotify : IExtensible
    {

      private IExtension extensionObject;

      /// <summary>
      /// Empty by default and skipped when empty, so a message with no id sends no bytes for this
      /// field.
      /// </summary>
      private  string _friendId = string.Empty;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"friendId", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [DefaultValue("")]
      public  string friendId
      {
        get { return _friendId; }
        set { _friendId = value; }
      }

      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      {
        return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
      }
    }
    
}
