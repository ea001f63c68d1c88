/*
 * Defines the protobuf-net wire contract for a flat record of thirteen optional int fields,
 * numbered 1 to 13. None of the fields holds a list or a nested message. Each one uses the same
 * default-zero and plain-varint rules, and unknown fields are kept in an extension object for
 * round trips.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.obrevel.xy.proto {
    /// <summary>
    /// Usable both by .NET serialization and by protobuf-net under the message name
    /// "EquipmentStar".
    /// </summary>
    [Serializable]
    [ProtoContract(Name = "EquipmentStar")]
    public class EquipmentStar : IExtensible {
        private int _id;

        private int _propsId;

        private int _propsAmount;

        private int _successRate;

        private int _factor;

        private int _failToId;

        private int _itemConfigId;

        private int _high;

        private int _low;

        private int _fixValue;

        private int _silver;

        private int _plusHoleCount;

        private int _mixStarConsume;
        /// <summary>
        /// Holds any fields read from the wire that this contract does not declare, so they are
        /// written back out unchanged.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// `DefaultValue(0)` with `IsRequired = false` means an `id` of 0 is never written and
        /// reads back as the initial 0. The same holds for every field below, so zero cannot be
        /// told apart from "not sent". Negative values use the ten-byte two's-complement varint
        /// form.
        /// </summary>
        [DefaultValue(0)]
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public int id {
            get { return _id; }
            set { _id = value; }
        }

        [DefaultValue(0)]
        [ProtoMember(2, IsRequired = false, Name = @"propsId", DataFormat = DataFormat.TwosComplement)]
        public int propsId {
            get { return _propsId; }
            set { _propsId = value; }
        }

        [DefaultValue(0)]
        [ProtoMember(3, IsRequired = false, Name = @"propsAmount", DataFormat = DataFormat.TwosComplement)]
        public int propsAmount {
            get { return _propsAmount; }
            set { _propsAmount = value; }
        }

        /// <summary>
        /// Like the other fields, this is stored and sent as a bare int; this class does no range
        /// check or scaling, so any meaning of the number is up to the code that reads it.
        /// </summary>
        [DefaultValue(0)]
        [ProtoMember(4, IsRequired = false, Name = @"successRate", DataFormat = DataFormat.TwosComplement)]
        public int successRate {
            get { return _successRate; }
            set { _successRate = value; }
        }

        [DefaultValue(0)]
        [ProtoMember(5, IsRequired = false, Name = @"factor", DataFormat = DataFormat.TwosComplement)]
        public int factor {
            get { return _factor; }
            set { _factor = value; }
        }

        [DefaultValue(0)]
        [ProtoMember(6, IsRequired = false, Name = @"failToId", DataFormat = DataFormat.TwosComplement)]
        public int failToId {
            get { return _failToId; }
            set { _failToId = value; }
        }

        [DefaultValue(0)]
        [ProtoMember(7, IsRequired = false, Name = @"itemConfigId", DataFormat = DataFormat.TwosComplement)]
        public int itemConfigId {
            get { return _itemConfigId; }
            set { _itemConfigId = value; }
        }

        [DefaultValue(0)]
        [ProtoMember(8, IsRequired = false, Name = @"high", DataFormat = DataFormat.TwosComplement)]
        public int high {
            get { return _high; }
            set { _high = value; }
        }

        [DefaultValue(0)]
        [ProtoMember(9, IsRequired = false, Name = @"low", DataFormat = DataFormat.TwosComplement)]
        public int low {
            get { return _low; }
            set { _low = value; }
        }

        [DefaultValue(0)]
        [ProtoMember(10, IsRequired = false, Name = @"fixValue", DataFormat = DataFormat.TwosComplement)]
        public int fixValue {
            get { return _fixValue; }
            set { _fixValue = value; }
        }

        [DefaultValue(0)]
        [ProtoMember(11, IsRequired = false, Name = @"silver", DataFormat = DataFormat.TwosComplement)]
        public int silver {
            get { return _silver; }
            set { _silver = value; }
        }

        [DefaultValue(0)]
        [ProtoMember(12, IsRequired = false, Name = @"plusHoleCount", DataFormat = DataFormat.TwosComplement)]
        public int plusHoleCount {
            get { return _plusHoleCount; }
            set { _plusHoleCount = value; }
        }

        [DefaultValue(0)]
        [ProtoMember(13, IsRequired = false, Name = @"mixStarConsume", DataFormat = DataFormat.TwosComplement)]
        public int mixStarConsume {
            get { return _mixStarConsume; }
            set { _mixStarConsume = value; }
        }

        /// <summary>
        /// Gives protobuf-net the lazily created extension store. It returns what is already there,
        /// or creates one only when `createIfMissing` is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
