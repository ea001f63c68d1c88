/*
 * Describes one pet growth hole entry made of an int id, a desc string and six more ints, all
 * optional and omitted on write when they equal their default. Fields are matched by tags 1 to 6,
 * 8 and 10, which leaves 7 and 9 unassigned. An extension object keeps any unrecognised tags for
 * re-encoding.
 */
using System;

namespace com.obrevel.xy.proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PetGrowthHole")]
    public class PetGrowthHole : global::ProtoBuf.IExtensible
    {
        public PetGrowthHole() { }
        
        private int _id;
        /// <summary>
        /// desc starts empty rather than null, and a null value set later is left out on write.
        /// </summary>
        private string _desc = "";
        private int _openConsumeGold;
        private int _preHoleId;
        private int _cdTime;
        private int _addRateMulit;
        private int _resetGold;
        private int _intimate;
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

      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"openConsumeGold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int openConsumeGold
      {
        get { return _openConsumeGold; }
        set { _openConsumeGold = value; }
      }

      /// <summary>
      /// preHoleId defaults to zero and is not sent when zero, so a preHoleId of zero and an absent
      /// one decode alike.
      /// </summary>
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"preHoleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int preHoleId
      {
        get { return _preHoleId; }
        set { _preHoleId = value; }
      }

      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"cdTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int cdTime
      {
        get { return _cdTime; }
        set { _cdTime = value; }
      }

      /// <summary>
      /// addRateMulit is also a TwosComplement varint, so 10000 encodes in two bytes and 20000 in
      /// three.
      /// </summary>
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"addRateMulit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int addRateMulit
      {
        get { return _addRateMulit; }
        set { _addRateMulit = value; }
      }

      /// <summary>
      /// Tag 7 is skipped before resetGold (8), and tag 9 is skipped before intimate (10). These
      /// numbers are the fields' wire identity and must stay as they are.
      /// </summary>
      [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"resetGold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int resetGold
      {
        get { return _resetGold; }
        set { _resetGold = value; }
      }

      [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"intimate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int intimate
      {
        get { return _intimate; }
        set { _intimate = value; }
      }
        /// <summary>
        /// Gives protobuf-net the store for tags 7, 9 or any other unknown number it meets while
        /// decoding.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
