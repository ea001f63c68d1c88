/*
 * Defines the protobuf-net wire contract for an equipment record. The message holds scalar
 * settings, one nested message and several repeated int, double and string lists. Every member is
 * optional and is tied to a fixed field number, so the `ProtoMember` numbers, not the property
 * order, decide the wire layout. Any field the contract does not know is kept in the extension
 * object. This lets a round trip through the serializer preserve data from a newer schema.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace com.obrevel.xy.proto {
    /// <summary>
    /// Marked both `[Serializable]` and `ProtoContract`, so the same type can go through .NET
    /// serialization and through protobuf-net; the contract name "Equipment" is the message name
    /// the serializer uses.
    /// </summary>
    [Serializable]
    [ProtoContract(Name = "Equipment")]
    public class Equipment : IExtensible {
        /// <summary>
        /// The list fields are readonly and their properties have no setter, so protobuf-net fills
        /// these existing instances rather than replacing them. Deserializing into an object that
        /// already holds items appends to them, as protobuf merge semantics do for repeated fields.
        /// </summary>
        private readonly List<int> _mainPropertyId = new List<int>();

        private readonly List<int> _mainPropertyEffect = new List<int>();

        private readonly List<int> _shapeType = new List<int>();

        private readonly List<double> _factor1 = new List<double>();

        private readonly List<int> _factor2 = new List<int>();

        private readonly List<double> _factor3 = new List<double>();

        private readonly List<int> _ignoreStarId = new List<int>();

        private readonly List<string> _raceCollection = new List<string>();

        private readonly List<string> _petCollection = new List<string>();

        private readonly List<string> _skillCollection = new List<string>();

        private readonly List<int> _increaseGrade = new List<int>();

        /// <summary>
        /// Starts as null, which matches `[DefaultValue(null)]` on the property, so an unset value
        /// is simply left off the wire.
        /// </summary>
        private XYItem _parentEquipment;

        private int _partType;

        private int _extraCount;

        private int _suitId;

        private int _fallItemId;

        private int _minQualityHole;

        private int _maxQualityHole;

        private int _minPartHole;

        private int _maxPartHole;

        private int _type;

        private int _rankType;

        private int _maxNimbus;

        /// <summary>
        /// Initialised to `string.Empty` to agree with the `[DefaultValue("")]` on its property. A
        /// field whose value equals its declared default is not written and is left at its
        /// initialiser when read. Changing one of the two without the other would make a round trip
        /// return a different value.
        /// </summary>
        private string _collectionRace = string.Empty;

        private string _collectionPet = string.Empty;

        private int _power;

        private int _agility;

        private int _intelligence;

        private int _endurance;

        private int _spirit;
        /// <summary>
        /// Created lazily by `Extensible.GetExtensionObject`; it stores fields whose numbers this
        /// contract does not declare, so they survive a read-then-write.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// Field 1 is a nested message, so `DataFormat.Default` writes it as a length-delimited
        /// embedded message rather than a number.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"parentEquipment", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public XYItem parentEquipment {
            get { return _parentEquipment; }
            set { _parentEquipment = value; }
        }

        /// <summary>
        /// With `IsRequired = false` and `DefaultValue(0)`, a value of 0 is not serialized. A
        /// reader then keeps the initial 0, so 0 and "absent" cannot be told apart.
        /// `TwosComplement` encodes an int as a plain varint: 300 takes two bytes, but -1 is
        /// sign-extended to ten bytes.
        /// </summary>
        [DefaultValue(0)]
        [ProtoMember(2, IsRequired = false, Name = @"partType", DataFormat = DataFormat.TwosComplement)]
        public int partType {
            get { return _partType; }
            set { _partType = value; }
        }

        [DefaultValue(0)]
        [ProtoMember(3, IsRequired = false, Name = @"extraCount", DataFormat = DataFormat.TwosComplement)]
        public int extraCount {
            get { return _extraCount; }
            set { _extraCount = value; }
        }

        [DefaultValue(0)]
        [ProtoMember(4, IsRequired = false, Name = @"suitId", DataFormat = DataFormat.TwosComplement)]
        public int suitId {
            get { return _suitId; }
            set { _suitId = value; }
        }

        /// <summary>
        /// A repeated field written unpacked, so each element carries its own key. For example,
        /// three ids produce three key/value pairs under field 6, and an empty list writes nothing.
        /// </summary>
        [ProtoMember(6, Name = @"mainPropertyId", DataFormat = DataFormat.TwosComplement)]
        public List<int> mainPropertyId {
            get { return _mainPropertyId; }
        }

        [ProtoMember(7, Name = @"mainPropertyEffect", DataFormat = DataFormat.TwosComplement)]
        public List<int> mainPropertyEffect {
            get { return _mainPropertyEffect; }
        }

        [ProtoMember(8, Name = @"shapeType", DataFormat = DataFormat.TwosComplement)]
        public List<int> shapeType {
            get { return _shapeType; }
        }

        [DefaultValue(0)]
        [ProtoMember(9, IsRequired = false, Name = @"fallItemId", DataFormat = DataFormat.TwosComplement)]
        public int fallItemId {
            get { return _fallItemId; }
            set { _fallItemId = value; }
        }

        [ProtoMember(10, Name = @"factor1", DataFormat = DataFormat.TwosComplement)]
        public List<double> factor1 {
            get { return _factor1; }
        }

        [ProtoMember(11, Name = @"factor2", DataFormat = DataFormat.TwosComplement)]
        public List<int> factor2 {
            get { return _factor2; }
        }

        [ProtoMember(12, Name = @"factor3", DataFormat = DataFormat.TwosComplement)]
        public List<double> factor3 {
            get { return _factor3; }
        }

        [DefaultValue(0)]
        [ProtoMember(13, IsRequired = false, Name = @"minQualityHole", DataFormat = DataFormat.TwosComplement)]
        public int minQualityHole {
            get { return _minQualityHole; }
            set { _minQualityHole = value; }
        }

        [DefaultValue(0)]
        [ProtoMember(14, IsRequired = false, Name = @"maxQualityHole", DataFormat = DataFormat.TwosComplement)]
        public int maxQualityHole {
            get { return _maxQualityHole; }
            set { _maxQualityHole = value; }
        }

        [DefaultValue(0)]
        [ProtoMember(15, IsRequired = false, Name = @"minPartHole", DataFormat = DataFormat.TwosComplement)]
        public int minPartHole {
            get { return _minPartHole; }
            set { _minPartHole = value; }
        }

        [DefaultValue(0)]
        [ProtoMember(16, IsRequired = false, Name = @"maxPartHole", DataFormat = DataFormat.TwosComplement)]
        public int maxPartHole {
            get { return _maxPartHole; }
            set { _maxPartHole = value; }
        }

        [DefaultValue(0)]
        [ProtoMember(17, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        public int type {
            get { return _type; }
            set { _type = value; }
        }

        [ProtoMember(18, Name = @"ignoreStarId", DataFormat = DataFormat.TwosComplement)]
        public List<int> ignoreStarId {
            get { return _ignoreStarId; }
        }

        [ProtoMember(19, Name = @"raceCollection", DataFormat = DataFormat.Default)]
        public List<string> raceCollection {
            get { return _raceCollection; }
        }

        [ProtoMember(20, Name = @"petCollection", DataFormat = DataFormat.Default)]
        public List<string> petCollection {
            get { return _petCollection; }
        }

        [ProtoMember(21, Name = @"skillCollection", DataFormat = DataFormat.Default)]
        public List<string> skillCollection {
            get { return _skillCollection; }
        }

        [ProtoMember(22, Name = @"increaseGrade", DataFormat = DataFormat.TwosComplement)]
        public List<int> increaseGrade {
            get { return _increaseGrade; }
        }

        [DefaultValue(0)]
        [ProtoMember(23, IsRequired = false, Name = @"rankType", DataFormat = DataFormat.TwosComplement)]
        public int rankType {
            get { return _rankType; }
            set { _rankType = value; }
        }

        [DefaultValue(0)]
        [ProtoMember(24, IsRequired = false, Name = @"maxNimbus", DataFormat = DataFormat.TwosComplement)]
        public int maxNimbus {
            get { return _maxNimbus; }
            set { _maxNimbus = value; }
        }

        /// <summary>
        /// Field 25 is a length-prefixed UTF-8 string; an empty string equals the default, so it is
        /// omitted.
        /// </summary>
        [DefaultValue("")]
        [ProtoMember(25, IsRequired = false, Name = @"collectionRace", DataFormat = DataFormat.Default)]
        public string collectionRace {
            get { return _collectionRace; }
            set { _collectionRace = value; }
        }

        [DefaultValue("")]
        [ProtoMember(26, IsRequired = false, Name = @"collectionPet", DataFormat = DataFormat.Default)]
        public string collectionPet {
            get { return _collectionPet; }
            set { _collectionPet = value; }
        }

        [DefaultValue(0)]
        [ProtoMember(27, IsRequired = false, Name = @"power", DataFormat = DataFormat.TwosComplement)]
        public int power {
            get { return _power; }
            set { _power = value; }
        }

        [DefaultValue(0)]
        [ProtoMember(28, IsRequired = false, Name = @"agility", DataFormat = DataFormat.TwosComplement)]
        public int agility {
            get { return _agility; }
            set { _agility = value; }
        }

        [DefaultValue(0)]
        [ProtoMember(29, IsRequired = false, Name = @"intelligence", DataFormat = DataFormat.TwosComplement)]
        public int intelligence {
            get { return _intelligence; }
            set { _intelligence = value; }
        }

        [DefaultValue(0)]
        [ProtoMember(30, IsRequired = false, Name = @"endurance", DataFormat = DataFormat.TwosComplement)]
        public int endurance {
            get { return _endurance; }
            set { _endurance = value; }
        }

        [DefaultValue(0)]
        [ProtoMember(31, IsRequired = false, Name = @"spirit", DataFormat = DataFormat.TwosComplement)]
        public int spirit {
            get { return _spirit; }
            set { _spirit = value; }
        }

        /// <summary>
        /// Explicit `IExtensible` implementation used by protobuf-net. When `createIfMissing` is
        /// false and no unknown fields have been read, it can return null; otherwise it allocates
        /// into `extensionObject` through the ref parameter.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
