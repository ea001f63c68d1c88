/*
 * Pairs an integer id with a description string for protobuf-net under tags 1 and 2. Both are
 * optional and omitted when zero or empty.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
        
namespace com.obrevel.xy.proto
{
    [Serializable, ProtoContract(Name=@"GameActionSelect")]
    public class GameActionSelect : IExtensible
    {

      private IExtension extensionObject;

      /// <summary>
      /// Zero is the default and is not written, so an id of zero reads back the same as a missing
      /// id.
      /// </summary>
      private  int _id;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public  int id
      {
        get { return _id; }
        set { _id = value; }
      }

      /// <summary>
      /// Starts empty rather than null, so a message without tag 2 still yields an empty string on
      /// read.
      /// </summary>
      private  string _description = string.Empty;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"description", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [DefaultValue("")]
      public  string description
      {
        get { return _description; }
        set { _description = value; }
      }

      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      {
        return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
      }
    }
    
}
