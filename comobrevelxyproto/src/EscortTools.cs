/*
 * Describes one record of integer and string attributes, with tags from 1 to 27 and gaps at 8, 9,
 * 13 and 14. protobuf-net matches fields purely by tag. Reusing a gap number for a new field would
 * clash with any data a peer still sends under that number. Such unknown tags now land in the
 * extension object. Every member is optional, and one equal to its declared default (zero or empty
 * string) is left off the wire.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
        
namespace com.obrevel.xy.proto
{
    [Serializable, ProtoContract(Name=@"EscortTools")]
    public class EscortTools : IExtensible
    {

      /// <summary>
      /// Holds fields under tags this class does not declare, such as 8, 9, 13 or 14, so they
      /// survive a read-and-rewrite round trip.
      /// </summary>
      private IExtension extensionObject;

      private  int _id;
      /// <summary>
      /// Zero is the default and is not serialized, so a record whose id is zero looks the same on
      /// the wire as one with no id.
      /// </summary>
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public  int id
      {
        get { return _id; }
        set { _id = value; }
      }

      /// <summary>
      /// Set to the empty string rather than null, so a fresh or sparse message reads back empty
      /// unless null is assigned. An empty value matches DefaultValue and is skipped on write.
      /// </summary>
      private  string _name = string.Empty;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [DefaultValue("")]
      public  string name
      {
        get { return _name; }
        set { _name = value; }
      }

      /// <summary>
      /// Tags 3 and 4 follow the same empty-string default as name. A null value is not written, so
      /// a reader then sees the empty default again.
      /// </summary>
      private  string _icon = string.Empty;
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [DefaultValue("")]
      public  string icon
      {
        get { return _icon; }
        set { _icon = value; }
      }

      private  string _model = string.Empty;
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"model", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [DefaultValue("")]
      public  string model
      {
        get { return _model; }
        set { _model = value; }
      }

      private  int _successRate;
      /// <summary>
      /// Each int member uses TwosComplement varint encoding. Values 0 to 127 take one byte after
      /// the key, and any negative value takes ten.
      /// </summary>
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"successRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public  int successRate
      {
        get { return _successRate; }
        set { _successRate = value; }
      }

      private  int _failAddRate;
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"failAddRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public  int failAddRate
      {
        get { return _failAddRate; }
        set { _failAddRate = value; }
      }

      /// <summary>
      /// Tag 7 is the last before the gap; the next declared tag is 10.
      /// </summary>
      private  int _excortTime;
      [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"excortTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public  int excortTime
      {
        get { return _excortTime; }
        set { _excortTime = value; }
      }

      private  int _rewardItemsId;
      /// <summary>
      /// Tag 10 comes after the unused 8 and 9. These values are stored as plain integers with no
      /// range check, so whatever a peer sends, negatives included, is kept as is.
      /// </summary>
      [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"rewardItemsId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public  int rewardItemsId
      {
        get { return _rewardItemsId; }
        set { _rewardItemsId = value; }
      }

      private  int _specialAddRate;
      [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"specialAddRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public  int specialAddRate
      {
        get { return _specialAddRate; }
        set { _specialAddRate = value; }
      }

      /// <summary>
      /// Tag 12; 13 and 14 are unused before deBuffTime at 15.
      /// </summary>
      private  int _order;
      [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"order", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public  int order
      {
        get { return _order; }
        set { _order = value; }
      }

      private  int _deBuffTime;
      /// <summary>
      /// Tag 15 is the highest number whose key still fits in one byte.
      /// </summary>
      [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"deBuffTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public  int deBuffTime
      {
        get { return _deBuffTime; }
        set { _deBuffTime = value; }
      }

      private  int _buffTime;
      /// <summary>
      /// From tag 16 onward each key takes two bytes: (16 &lt;&lt; 3) | 0 = 128, which is more than
      /// the seven bits one varint byte carries. So every present field here costs an extra byte.
      /// </summary>
      [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"buffTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public  int buffTime
      {
        get { return _buffTime; }
        set { _buffTime = value; }
      }

      /// <summary>
      /// sliverFactor1 and sliverFactor2 are independent fields under tags 17 and 18; nothing in
      /// this class combines them.
      /// </summary>
      private  int _sliverFactor1;
      [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"sliverFactor1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public  int sliverFactor1
      {
        get { return _sliverFactor1; }
        set { _sliverFactor1 = value; }
      }

      private  int _sliverFactor2;
      [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"sliverFactor2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public  int sliverFactor2
      {
        get { return _sliverFactor2; }
        set { _sliverFactor2 = value; }
      }

      private  int _expFactor1;
      [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"expFactor1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public  int expFactor1
      {
        get { return _expFactor1; }
        set { _expFactor1 = value; }
      }

      private  int _expFactor2;
      [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"expFactor2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public  int expFactor2
      {
        get { return _expFactor2; }
        set { _expFactor2 = value; }
      }

      /// <summary>
      /// The four rate fields under tags 21 to 24 are separate plain ints with no bounds checks,
      /// and the class does no arithmetic on them.
      /// </summary>
      private  int _robSilverRate;
      [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"robSilverRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public  int robSilverRate
      {
        get { return _robSilverRate; }
        set { _robSilverRate = value; }
      }

      private  int _robExpRate;
      [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"robExpRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public  int robExpRate
      {
        get { return _robExpRate; }
        set { _robExpRate = value; }
      }

      private  int _beRobSilverRate;
      [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"beRobSilverRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public  int beRobSilverRate
      {
        get { return _beRobSilverRate; }
        set { _beRobSilverRate = value; }
      }

      private  int _beRobExpRate;
      [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"beRobExpRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public  int beRobExpRate
      {
        get { return _beRobExpRate; }
        set { _beRobExpRate = value; }
      }

      private  int _copper;
      [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"copper", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public  int copper
      {
        get { return _copper; }
        set { _copper = value; }
      }

      private  int _robPoint;
      [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"robPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public  int robPoint
      {
        get { return _robPoint; }
        set { _robPoint = value; }
      }

      /// <summary>
      /// Tag 27 is the highest in use. A new field can take 28, or a gap only if no peer still
      /// sends data under it.
      /// </summary>
      private  int _point;
      [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public  int point
      {
        get { return _point; }
        set { _point = value; }
      }

      /// <summary>
      /// Lets protobuf-net reach the stored unknown fields. With createIfMissing false it returns
      /// the existing store, which may be null; with true it allocates one.
      /// </summary>
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      {
        return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
      }
    }
    
}
