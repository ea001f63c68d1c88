/*
 * Carries a protobuf record with an int id, two repeated numeric lists (long needExp and int
 * skillPoint), an int petGrowBaseExp and a repeated int openEquipmentPart list. The list fields
 * have no setters and are filled in place.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
    [Serializable, ProtoContract(Name = @"PetGrade")]
    public partial class PetGrade : IExtensible
    {
        public PetGrade() {}
        
        private int _id = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// Holds long values written as varints: a value up to 127 takes one byte. Nothing ties its
        /// length to skillPoint or to any other list.
        /// </summary>
        private readonly List<long> _needExp = new List<long>();
        [ProtoMember(2, Name = @"needExp", DataFormat = DataFormat.TwosComplement)]
        public List<long> needExp
        {
            get { return _needExp; }
        }
    
        /// <summary>
        /// Unpacked repeated ints, one tag-3 entry each.
        /// </summary>
        private readonly List<int> _skillPoint = new List<int>();
        [ProtoMember(3, Name = @"skillPoint", DataFormat = DataFormat.TwosComplement)]
        public List<int> skillPoint
        {
            get { return _skillPoint; }
        }
    
        /// <summary>
        /// Left out of the output when 0.
        /// </summary>
        private int _petGrowBaseExp = default(int);
        [ProtoMember(4, IsRequired = false, Name = @"petGrowBaseExp", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int petGrowBaseExp
        {
            get { return _petGrowBaseExp; }
            set { _petGrowBaseExp = value; }
        }
        /// <summary>
        /// Repeated ints under tag 5, kept in the order written.
        /// </summary>
        private readonly List<int> _openEquipmentPart = new List<int>();
        [ProtoMember(5, Name = @"openEquipmentPart", DataFormat = DataFormat.TwosComplement)]
        public List<int> openEquipmentPart
        {
            get { return _openEquipmentPart; }
        }
    
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
