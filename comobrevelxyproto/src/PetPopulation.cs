/*
 * Carries a protobuf record with an int id, an int skillLimit, three int ratio fields
 * (cmpBigRatio, cmpMiddleRatio and cmpSmallRatio) and a repeated int parts list. Every scalar is a
 * twos-complement varint that is skipped when it equals 0.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
    [Serializable, ProtoContract(Name = @"PetPopulation")]
    public partial class PetPopulation : IExtensible
    {
        public PetPopulation() {}
        
        private int _id = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// A 0 is not written, so an explicit 0 and an absent value read the same.
        /// </summary>
        private int _skillLimit = default(int);
        [ProtoMember(2, IsRequired = false, Name = @"skillLimit", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int skillLimit
        {
            get { return _skillLimit; }
            set { _skillLimit = value; }
        }
        /// <summary>
        /// This field and the two ratio fields after it are independent ints. The class neither
        /// requires them to sum to any total nor keeps them in size order.
        /// </summary>
        private int _cmpBigRatio = default(int);
        [ProtoMember(3, IsRequired = false, Name = @"cmpBigRatio", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int cmpBigRatio
        {
            get { return _cmpBigRatio; }
            set { _cmpBigRatio = value; }
        }
        /// <summary>
        /// Omitted when 0, like cmpBigRatio.
        /// </summary>
        private int _cmpMiddleRatio = default(int);
        [ProtoMember(4, IsRequired = false, Name = @"cmpMiddleRatio", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int cmpMiddleRatio
        {
            get { return _cmpMiddleRatio; }
            set { _cmpMiddleRatio = value; }
        }
        /// <summary>
        /// Omitted when 0, like cmpBigRatio.
        /// </summary>
        private int _cmpSmallRatio = default(int);
        [ProtoMember(5, IsRequired = false, Name = @"cmpSmallRatio", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int cmpSmallRatio
        {
            get { return _cmpSmallRatio; }
            set { _cmpSmallRatio = value; }
        }
        /// <summary>
        /// Readonly and never null. Each int is written as its own tag-6 entry.
        /// </summary>
        private readonly List<int> _parts = new List<int>();
        [ProtoMember(6, Name = @"parts", DataFormat = DataFormat.TwosComplement)]
        public List<int> parts
        {
            get { return _parts; }
        }
    
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
