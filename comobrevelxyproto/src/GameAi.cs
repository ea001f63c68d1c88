/*
 * Holds an integer id, name and description strings, two integer selector ids and a bool flag,
 * serialized by protobuf-net under tags 1 to 6. The selector ids are bare integers. This class
 * holds no reference to any other object and does no lookup with them.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
        
namespace com.obrevel.xy.proto
{
    [Serializable, ProtoContract(Name=@"GameAi")]
    public class GameAi : IExtensible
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

      private  string _name = string.Empty;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [DefaultValue("")]
      public  string name
      {
        get { return _name; }
        set { _name = value; }
      }

      private  string _description = string.Empty;
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"description", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [DefaultValue("")]
      public  string description
      {
        get { return _description; }
        set { _description = value; }
      }

      private  int _actionSelectId;
      /// <summary>
      /// A plain int with TwosComplement encoding. Zero is both the default and omitted on write,
      /// so zero cannot be told apart from unset.
      /// </summary>
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"actionSelectId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public  int actionSelectId
      {
        get { return _actionSelectId; }
        set { _actionSelectId = value; }
      }

      private  int _targetSelectId;
      /// <summary>
      /// Same encoding and default as actionSelectId, under tag 5; the two fields do not depend on
      /// each other.
      /// </summary>
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"targetSelectId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public  int targetSelectId
      {
        get { return _targetSelectId; }
        set { _targetSelectId = value; }
      }

      private  bool _petAiable;
      /// <summary>
      /// A bool defaulting to false, so only true is written, as a one-byte varint 1 after the key.
      /// </summary>
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"petAiable", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [DefaultValue(default(bool))]
      public  bool petAiable
      {
        get { return _petAiable; }
        set { _petAiable = value; }
      }

      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      {
        return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
      }
    }
    
}
