/*
 * Describes one pet growth tool entry as a protobuf-net message of an int id, a desc string, a vip
 * flag and four more ints under tags 1 to 7 with no gaps. Every field is optional and omitted on
 * write when it equals its default, and unknown tags are held in the extension object for
 * re-encoding.
 */
using System;

namespace com.obrevel.xy.proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PetGrowthTool")]
    public class PetGrowthTool : global::ProtoBuf.IExtensible
    {
        public PetGrowthTool() { }
        
        private int _id;
        private string _desc = "";
        private int _consumeGold;
        private int _rateMulit;
        /// <summary>
        /// vip is a bool written as varint 0 or 1; false is the default, so only true reaches the
        /// wire.
        /// </summary>
        private bool _vip;
        private int _intimateMulit;
        private int _consumeSilver;
        private global::ProtoBuf.IExtension extensionObject;

      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int id
      {
        get { return _id; }
        set { _id = value; }
      }

      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string desc
      {
        get { return _desc; }
        set { _desc = value; }
      }

      /// <summary>
      /// consumeGold and consumeSilver are separate int fields under tags 3 and 7. A message may
      /// carry both, either or neither, and an omitted one decodes as zero.
      /// </summary>
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"consumeGold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int consumeGold
      {
        get { return _consumeGold; }
        set { _consumeGold = value; }
      }

      /// <summary>
      /// rateMulit and intimateMulit are TwosComplement varints, so 100 fits in one byte, 1000
      /// needs two, and any negative value needs ten.
      /// </summary>
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"rateMulit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int rateMulit
      {
        get { return _rateMulit; }
        set { _rateMulit = value; }
      }

      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"vip", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(default(bool))]
      public bool vip
      {
        get { return _vip; }
        set { _vip = value; }
      }

      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"intimateMulit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int intimateMulit
      {
        get { return _intimateMulit; }
        set { _intimateMulit = value; }
      }

      [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"consumeSilver", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int consumeSilver
      {
        get { return _consumeSilver; }
        set { _consumeSilver = value; }
      }
        /// <summary>
        /// Explicit interface member; protobuf-net passes createIfMissing true when it has an
        /// unknown field to store.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
  
}
