/*
 * Holds an optional integer id and description string for protobuf-net under tags 1 and 2. An
 * instance with both at their defaults and no stored unknown fields serializes to zero bytes.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
        
namespace com.obrevel.xy.proto
{
    [Serializable, ProtoContract(Name=@"GameTargetSelect")]
    public class GameTargetSelect : IExtensible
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
      /// Defaults to string.Empty, and DefaultValue("") makes protobuf-net skip the field whenever
      /// it is empty.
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
