/*
 * Declares protobuf-net message contracts that map plain C# objects to and from the protobuf
 * binary format. Vip is a flat record of numeric, boolean and string settings plus one repeated
 * bool list. XYItem, XYVirtualItem and every PropsParam_N class carry another message nested in
 * field 1 and add a few fields of their own from tag 2 up. XYProperty stands alone. Each class
 * keeps its own unknown-field buffer, so fields it does not declare still survive a
 * read-then-write round trip. The classes share no state, and none of them checks or links its
 * values.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;

namespace com.obrevel.xy.proto{
    /// <summary>
    /// The ProtoContract Name gives the message name used in a generated schema. On the wire only
    /// the ProtoMember tag numbers identify fields. Renaming a property is therefore harmless, but
    /// changing a tag breaks reading data written with the old number.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Vip")]
    public class Vip : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Each backing field starts at the CLR default, which equals its DefaultValue attribute. A
        /// freshly built Vip therefore serializes to almost nothing: only the non-default values
        /// and the entries in cornucopia are written.
        /// </summary>
        private int _id;
        /// <summary>
        /// Strings start as string.Empty, not null, so reading a message that lacks the field still
        /// yields "" on a new instance. The matching DefaultValue("") means an empty name is
        /// omitted on write.
        /// </summary>
        private string _name = string.Empty;
        private int _gold;
        private int _appendPlayerPoint;
        private int _buyCopyChallengeTime;
        private int _buyPointTime;
        private int _buyAddPoint;
        private int _buyTowerChallengeTime;
        private int _challengeCd;
        private int _pvePlayerExpRate;
        private int _pvePetExpRate;
        private int _freeTransmitTimes;
        private int _gameOnHookTime;
        private int _gameOverTime;
        private string _description = string.Empty;
        private int _towerChallengeTime;
        private int _catchPetRate;
        private int _gemMixRate;
        private bool _openVipHole;
        /// <summary>
        /// The explicit default(int) is the same 0 the other int fields get implicitly. It matches
        /// the DefaultValue on the pact property, so a zero pact is not written.
        /// </summary>
        private int _pact = default(int);
        private int _extraRewardTaskCount;
        /// <summary>
        /// The list is readonly and created once per instance. Deserialization adds decoded
        /// elements into this same list rather than replacing it, so merging a second payload into
        /// an existing Vip appends to whatever the list already holds.
        /// </summary>
        private readonly List<bool> _cornucopia = new List<bool>();

        private bool _openVipMall;
        private bool _openTowerGlod;
        private bool _ingoreStair;
        private int _refineCritRate;
        private int _maxStarId;
        private int _maxRefineCount;
        private int _maxWaterCount;
        private int _restoreWaterCount;
        private int _saleCount;
        /// <summary>
        /// Holds bytes for any tags this contract does not declare. It stays null until
        /// GetExtensionObject asks protobuf-net to create it, and it is kept per instance.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// Tag 1 with TwosComplement writes a plain varint after the one-byte key 0x08 (tag 1
        /// shifted left 3, wire type 0). For example, id 300 becomes 08 AC 02. A negative id is
        /// sign-extended to 64 bits and always takes 10 bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// DataFormat.Default for a string means wire type 2: key 0x12, then a varint byte length,
        /// then the UTF-8 bytes. A name "ab" is written as 12 02 61 62.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// Tags in Vip are not contiguous (1, 2, 5, 11, 12, 14, ...). Reusing a skipped number for
        /// a new property would make it read whatever older writers put under that tag, so new
        /// fields should take numbers above 43.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int gold
        {
            get { return _gold; }
            set { _gold = value; }
        }

        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"appendPlayerPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int appendPlayerPoint
        {
            get { return _appendPlayerPoint; }
            set { _appendPlayerPoint = value; }
        }

        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"buyCopyChallengeTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int buyCopyChallengeTime
        {
            get { return _buyCopyChallengeTime; }
            set { _buyCopyChallengeTime = value; }
        }

        /// <summary>
        /// Tag 14 still fits in a one-byte key: 14 &lt;&lt; 3 = 112 = 0x70. Every tag up to 15
        /// costs one key byte per written field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"buyPointTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int buyPointTime
        {
            get { return _buyPointTime; }
            set { _buyPointTime = value; }
        }

        /// <summary>
        /// From tag 16 on, each field key takes two bytes. The key for tag 16 with wire type 0 is
        /// 128, written as the varint 80 01. Every non-default value from here down to saleCount
        /// pays that extra byte.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"buyAddPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int buyAddPoint
        {
            get { return _buyAddPoint; }
            set { _buyAddPoint = value; }
        }

        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"buyTowerChallengeTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int buyTowerChallengeTime
        {
            get { return _buyTowerChallengeTime; }
            set { _buyTowerChallengeTime = value; }
        }

        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"challengeCd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int challengeCd
        {
            get { return _challengeCd; }
            set { _challengeCd = value; }
        }

        /// <summary>
        /// The rate fields are stored as bare ints. This class does not scale, clamp or interpret
        /// them as percentages; any range rule lives with the code that reads them.
        /// </summary>
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"pvePlayerExpRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int pvePlayerExpRate
        {
            get { return _pvePlayerExpRate; }
            set { _pvePlayerExpRate = value; }
        }

        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"pvePetExpRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int pvePetExpRate
        {
            get { return _pvePetExpRate; }
            set { _pvePetExpRate = value; }
        }

        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"freeTransmitTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int freeTransmitTimes
        {
            get { return _freeTransmitTimes; }
            set { _freeTransmitTimes = value; }
        }

        [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"gameOnHookTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int gameOnHookTime
        {
            get { return _gameOnHookTime; }
            set { _gameOnHookTime = value; }
        }

        [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"gameOverTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int gameOverTime
        {
            get { return _gameOverTime; }
            set { _gameOverTime = value; }
        }

        /// <summary>
        /// Same encoding and default handling as name, but under tag 27, so its key is the two-byte
        /// varint DA 01. An empty description is not written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"description", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string description
        {
            get { return _description; }
            set { _description = value; }
        }

        [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"towerChallengeTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int towerChallengeTime
        {
            get { return _towerChallengeTime; }
            set { _towerChallengeTime = value; }
        }

        [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"catchPetRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int catchPetRate
        {
            get { return _catchPetRate; }
            set { _catchPetRate = value; }
        }

        [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"gemMixRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int gemMixRate
        {
            get { return _gemMixRate; }
            set { _gemMixRate = value; }
        }

        /// <summary>
        /// Bools with DataFormat.Default go out as a one-byte varint, 0 or 1, after the key.
        /// Because the default is false, only true is written, so a reader that lacks this tag sees
        /// false.
        /// </summary>
        [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"openVipHole", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool openVipHole
        {
            get { return _openVipHole; }
            set { _openVipHole = value; }
        }

        /// <summary>
        /// The tag list continues in strictly increasing order here, but protobuf-net does not
        /// require the property order to match tag order. The tag numbers alone decide the
        /// encoding.
        /// </summary>
        [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"pact", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int pact
        {
            get { return _pact; }
            set { _pact = value; }
        }

        [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"extraRewardTaskCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int extraRewardTaskCount
        {
            get { return _extraRewardTaskCount; }
            set { _extraRewardTaskCount = value; }
        }

        /// <summary>
        /// There is no setter and no DefaultValue. protobuf-net fills the list through the getter.
        /// Without IsPacked, each element is written with its own key: tag 34, wire type 0, which
        /// is 272, the varint 90 02. A list of three bools therefore costs 3 × (2 + 1) = 9 bytes,
        /// and an empty list writes nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(34, Name=@"cornucopia", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<bool> cornucopia
        {
            get { return _cornucopia; }
        }

        [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"openVipMall", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool openVipMall
        {
            get { return _openVipMall; }
            set { _openVipMall = value; }
        }

        [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"openTowerGlod", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool openTowerGlod
        {
            get { return _openTowerGlod; }
            set { _openTowerGlod = value; }
        }

        [global::ProtoBuf.ProtoMember(37, IsRequired = false, Name=@"ingoreStair", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool ingoreStair
        {
            get { return _ingoreStair; }
            set { _ingoreStair = value; }
        }

        /// <summary>
        /// Like the other rates, refineCritRate is a raw int with no bounds checked here. A zero
        /// value is indistinguishable on the wire from an absent field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(38, IsRequired = false, Name=@"refineCritRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int refineCritRate
        {
            get { return _refineCritRate; }
            set { _refineCritRate = value; }
        }

        /// <summary>
        /// maxStarId, maxRefineCount, maxWaterCount and restoreWaterCount are independent ints.
        /// Nothing here checks that a restore count stays within a max count, so any combination,
        /// including negatives, round-trips unchanged.
        /// </summary>
        [global::ProtoBuf.ProtoMember(39, IsRequired = false, Name=@"maxStarId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int maxStarId
        {
            get { return _maxStarId; }
            set { _maxStarId = value; }
        }

        [global::ProtoBuf.ProtoMember(40, IsRequired = false, Name=@"maxRefineCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int maxRefineCount
        {
            get { return _maxRefineCount; }
            set { _maxRefineCount = value; }
        }

        [global::ProtoBuf.ProtoMember(41, IsRequired = false, Name=@"maxWaterCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int maxWaterCount
        {
            get { return _maxWaterCount; }
            set { _maxWaterCount = value; }
        }

        [global::ProtoBuf.ProtoMember(42, IsRequired = false, Name=@"restoreWaterCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int restoreWaterCount
        {
            get { return _restoreWaterCount; }
            set { _restoreWaterCount = value; }
        }

        /// <summary>
        /// Worked example for the highest tag: saleCount = 5 writes key 43 &lt;&lt; 3 = 344, the
        /// varint D8 02, then the value byte 05, for 3 bytes in total. A saleCount of 0 is omitted
        /// entirely.
        /// </summary>
        [global::ProtoBuf.ProtoMember(43, IsRequired = false, Name=@"saleCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int saleCount
        {
            get { return _saleCount; }
            set { _saleCount = value; }
        }

        /// <summary>
        /// Explicit IExtensible implementation used by protobuf-net. It passes the field by ref so
        /// the library can create the buffer lazily when createIfMissing is true, and store it back
        /// into extensionObject. With false and no unknown data seen, the result can be null.
        /// </summary>
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// XYItem nests a RealItem message under tag 1 and adds its own item attributes under tags 2 to
    /// 7. All of its tags stay below 16, so every field key here is a single byte.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"XYItem")]
    public class XYItem : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Starts null. protobuf-net skips null message members on write, so an XYItem without a
        /// parent carries no field 1, and reading it back leaves this null.
        /// </summary>
        private RealItem _parentXYItem = null;
        private int _tabType;
        private int _useScope;
        private bool _batchUseable;
        private int _quality;
        private int _levelLowerLimit;
        private int _levelUpperLimit;
        private IExtension extensionObject;

        /// <summary>
        /// A nested message uses wire type 2: key 0x0A, the varint length of the RealItem bytes,
        /// then those bytes. When the same tag appears twice in one payload, protobuf-net merges
        /// the second occurrence into the object read from the first.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentXYItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public RealItem parentXYItem
        {
            get { return _parentXYItem; }
            set { _parentXYItem = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"tabType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int tabType
        {
            get { return _tabType; }
            set { _tabType = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"useScope", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int useScope
        {
            get { return _useScope; }
            set { _useScope = value; }
        }

        /// <summary>
        /// Only true is written, as key 0x20 followed by 01. A false batchUseable leaves no trace
        /// in the payload.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"batchUseable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool batchUseable
        {
            get { return _batchUseable; }
            set { _batchUseable = value; }
        }

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int quality
        {
            get { return _quality; }
            set { _quality = value; }
        }

        /// <summary>
        /// levelLowerLimit and levelUpperLimit are stored independently. No check keeps the lower
        /// value at or below the upper one, and a 0 in either is omitted on write.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"levelLowerLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int levelLowerLimit
        {
            get { return _levelLowerLimit; }
            set { _levelLowerLimit = value; }
        }

        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"levelUpperLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int levelUpperLimit
        {
            get { return _levelUpperLimit; }
            set { _levelUpperLimit = value; }
        }

        /// <summary>
        /// Same lazy unknown-field buffer as in Vip, kept separately for each XYItem instance. It
        /// does not reach into the nested parentXYItem, which handles its own unknown fields.
        /// </summary>
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// XYProperty is a flat record with no nested message: an int id and type, two strings, and a
    /// bool flag under tags 1 to 5.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"XYProperty")]
    public class XYProperty : global::ProtoBuf.IExtensible
    {
        private int _id;
        private string _name = string.Empty;
        private string _description = string.Empty;
        private int _type;
        /// <summary>
        /// default(bool) is false, matching the DefaultValue on percent. A property with percent
        /// unset or false encodes without field 5.
        /// </summary>
        private bool _percent = default(bool);
        private IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"description", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string description
        {
            get { return _description; }
            set { _description = value; }
        }

        /// <summary>
        /// type is an int with no enum mapping in this class. Any value the writer chose is
        /// accepted and returned as is.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// percent is a plain flag stored beside the other fields. This class does not use it to
        /// change how any other field is read or written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"percent", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool percent
        {
            get { return _percent; }
            set { _percent = value; }
        }

        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// XYVirtualItem adds no fields of its own; it only carries a VirtualItem under tag 1 plus an
    /// unknown-field buffer. Its serialized form is therefore just that one nested message, or
    /// nothing when the parent is null.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"XYVirtualItem")]
    public class XYVirtualItem : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Null by default, and a null parent is skipped on write. An empty XYVirtualItem
        /// serializes to zero bytes and reads back with this still null.
        /// </summary>
        private VirtualItem _parentXYVirtualItem = null;
        private IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentXYVirtualItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public VirtualItem parentXYVirtualItem
        {
            get { return _parentXYVirtualItem; }
            set { _parentXYVirtualItem = value; }
        }

        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }



    /// <summary>
    /// PropsParam_1 nests a PropsParam under tag 1 and adds one int, hp, under tag 2, encoded as a
    /// single-byte key 0x10 and a varint. Its shape matches PropsParam_14 apart from the class and
    /// property names.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PropsParam_1")]
    public class PropsParam_1 : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Starts null, so field 1 is written only after a PropsParam has been assigned.
        /// </summary>
        private PropsParam _parentPropsParam_1 = null;
        private int _hp;
        private IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentPropsParam_1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public PropsParam parentPropsParam_1
        {
            get { return _parentPropsParam_1; }
            set { _parentPropsParam_1 = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int hp
        {
            get { return _hp; }
            set { _hp = value; }
        }

        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// PropsParam_10 through PropsParam_13 declare the same three ints, rate, round and buffId,
    /// under tags 2, 3 and 4, after the nested PropsParam in tag 1. Their bytes can be identical,
    /// so the class a payload is read into depends only on which type the caller asks protobuf-net
    /// to deserialize.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PropsParam_10")]
    public class PropsParam_10 : global::ProtoBuf.IExtensible
    {
        private PropsParam _parentPropsParam_10 = null;
        private int _rate;
        private int _round;
        private int _buffId;
        private IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentPropsParam_10", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public PropsParam parentPropsParam_10
        {
            get { return _parentPropsParam_10; }
            set { _parentPropsParam_10 = value; }
        }

        /// <summary>
        /// Keys for tags 2, 3 and 4 with wire type 0 are 0x10, 0x18 and 0x20. For example, rate =
        /// 50, round = 3 and buffId = 0 encode as 10 32 18 03, with buffId omitted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int rate
        {
            get { return _rate; }
            set { _rate = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int round
        {
            get { return _round; }
            set { _round = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"buffId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int buffId
        {
            get { return _buffId; }
            set { _buffId = value; }
        }

        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Same layout and defaults as PropsParam_10; only the contract name and the name of the tag-1
    /// property differ, and neither appears in the binary encoding.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PropsParam_11")]
    public class PropsParam_11 : global::ProtoBuf.IExtensible
    {
        private PropsParam _parentPropsParam_11 = null;
        private int _rate;
        private int _round;
        private int _buffId;
        private IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentPropsParam_11", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public PropsParam parentPropsParam_11
        {
            get { return _parentPropsParam_11; }
            set { _parentPropsParam_11 = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int rate
        {
            get { return _rate; }
            set { _rate = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int round
        {
            get { return _round; }
            set { _round = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"buffId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int buffId
        {
            get { return _buffId; }
            set { _buffId = value; }
        }

        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Same fields, tags and defaults as PropsParam_10 and PropsParam_11. A change to one of these
    /// classes' tags does not carry over to the others.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PropsParam_12")]
    public class PropsParam_12 : global::ProtoBuf.IExtensible
    {
        private PropsParam _parentPropsParam_12 = null;
        private int _rate;
        private int _round;
        private int _buffId;
        private IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentPropsParam_12", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public PropsParam parentPropsParam_12
        {
            get { return _parentPropsParam_12; }
            set { _parentPropsParam_12 = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int rate
        {
            get { return _rate; }
            set { _rate = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int round
        {
            get { return _round; }
            set { _round = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"buffId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int buffId
        {
            get { return _buffId; }
            set { _buffId = value; }
        }

        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Last of the four classes that share this rate/round/buffId layout under tags 2 to 4.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PropsParam_13")]
    public class PropsParam_13 : global::ProtoBuf.IExtensible
    {
        private PropsParam _parentPropsParam_13 = null;
        private int _rate;
        private int _round;
        private int _buffId;
        private IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentPropsParam_13", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public PropsParam parentPropsParam_13
        {
            get { return _parentPropsParam_13; }
            set { _parentPropsParam_13 = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int rate
        {
            get { return _rate; }
            set { _rate = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int round
        {
            get { return _round; }
            set { _round = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"buffId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int buffId
        {
            get { return _buffId; }
            set { _buffId = value; }
        }

        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// PropsParam_14 has the same shape as PropsParam_1: a nested PropsParam in tag 1 and an int hp
    /// in tag 2.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PropsParam_14")]
    public class PropsParam_14 : global::ProtoBuf.IExtensible
    {
        private PropsParam _parentPropsParam_14 = null;
        private int _hp;
        private IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentPropsParam_14", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public PropsParam parentPropsParam_14
        {
            get { return _parentPropsParam_14; }
            set { _parentPropsParam_14 = value; }
        }

        /// <summary>
        /// A negative hp is accepted, and because of TwosComplement it is written as a 10-byte
        /// varint rather than a short zigzag form.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int hp
        {
            get { return _hp; }
            set { _hp = value; }
        }

        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// PropsParam_15 nests a PropsParam under tag 1 and holds a single int, mp, under tag 2. A zero
    /// mp leaves only the nested message on the wire.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PropsParam_15")]
    public class PropsParam_15 : global::ProtoBuf.IExtensible
    {
        private PropsParam _parentPropsParam_15 = null;
        private int _mp;
        private IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentPropsParam_15", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public PropsParam parentPropsParam_15
        {
            get { return _parentPropsParam_15; }
            set { _parentPropsParam_15 = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"mp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int mp
        {
            get { return _mp; }
            set { _mp = value; }
        }

        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// PropsParam_16 carries only a buffId beside its nested PropsParam. On the wire it is tag 2,
    /// the same position where PropsParam_10 to PropsParam_13 keep rate.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PropsParam_16")]
    public class PropsParam_16 : global::ProtoBuf.IExtensible
    {
        private PropsParam _parentPropsParam_16 = null;
        private int _buffId;
        private IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentPropsParam_16", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public PropsParam parentPropsParam_16
        {
            get { return _parentPropsParam_16; }
            set { _parentPropsParam_16 = value; }
        }

        /// <summary>
        /// Because this buffId uses tag 2, reading a PropsParam_16 payload as PropsParam_10 would
        /// put the value into rate, not buffId. Tags, not property names, decide where a value
        /// lands.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"buffId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int buffId
        {
            get { return _buffId; }
            set { _buffId = value; }
        }

        /// <summary>
        /// Same per-instance lazy buffer as in every other class here. Unknown tags, such as 3 or 4
        /// written by a PropsParam_10 writer, are kept here and written out again on the next
        /// serialization.
        /// </summary>
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

}
#pragma warning restore 1591, 0612, 3021
