/*
 * Pairs an integer id with a description string for protobuf-net under tags 1 and 2. Both are
 * optional, and unrecognised tags are kept in the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
        
namespace com.obrevel.xy.proto
{
    [Serializable, ProtoContract(Name=@"GameMap")]
    public class GameMap : IExtensible
    {

      private IExtension extensionObject;

      private  int _id;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public  int id
      {
        get { return _id; }
        set { _id = value; }
      }

      /// <summary>
      /// Starts as the empty string, so reads return empty rather than null unless null is
      /// assigned. An empty value is omitted when writing.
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
