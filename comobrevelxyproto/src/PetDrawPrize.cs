/*
 * Describes one pet draw prize entry as a protobuf-net message of six optional int fields under
 * tags 1 to 6. Each field is a TwosComplement varint and is omitted on write when zero. An
 * extension object keeps unrecognised tags so they survive decoding and re-encoding.
 */
using System;

namespace com.obrevel.xy.proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PetDrawPrize")]
    public class PetDrawPrize : global::ProtoBuf.IExtensible
    {
        public PetDrawPrize() { }
        
        private int _id;
        private int _petId;
        private int _countLimit;
        private int _rate;
        private int _type;
        private int _enable;
        private global::ProtoBuf.IExtension extensionObject;

      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int id
      {
        get { return _id; }
        set { _id = value; }
      }

      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"petId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int petId
      {
        get { return _petId; }
        set { _petId = value; }
      }

      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"countLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int countLimit
      {
        get { return _countLimit; }
        set { _countLimit = value; }
      }

      /// <summary>
      /// rate and the other ints are plain varints, so a value of 300 takes two bytes while any
      /// negative value takes ten.
      /// </summary>
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"rate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int rate
      {
        get { return _rate; }
        set { _rate = value; }
      }

      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int type
      {
        get { return _type; }
        set { _type = value; }
      }

      /// <summary>
      /// enable is an int, not a bool, so any nonzero value can be represented and sent, while zero
      /// and an absent field decode the same.
      /// </summary>
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"enable", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int enable
      {
        get { return _enable; }
        set { _enable = value; }
      }
        /// <summary>
        /// This is an explicit interface member, so it is reached only through an IExtensible
        /// reference, which is how protobuf-net calls it.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
  
}
