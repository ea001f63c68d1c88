/*
 * Message with two optional ints, quantity under tag 2 and id under tag 3. Tag 1 is unassigned, so
 * any data arriving under it goes to the extension store.
 */
using System;

namespace com.obrevel.xy.proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PetDrawQuantity")]
    public class PetDrawQuantity : global::ProtoBuf.IExtensible
    {
        public PetDrawQuantity() { }
        
        private int _quantity;
        private int _id;
        private global::ProtoBuf.IExtension extensionObject;

      /// <summary>
      /// The order of the properties in the class does not matter on the wire, because protobuf-net
      /// writes fields in ascending tag order and accepts them in any order when reading.
      /// </summary>
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"quantity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int quantity
      {
        get { return _quantity; }
        set { _quantity = value; }
      }

      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int id
      {
        get { return _id; }
        set { _id = value; }
      }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
