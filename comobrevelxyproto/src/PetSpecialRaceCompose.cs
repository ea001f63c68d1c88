/*
 * Carries a protobuf record of six int varints at tags 1 to 6: an id, one input pet id, a single
 * raceId, a result pet id, and a material id and count. Unlike PetGeneralRaceCompose, raceId here
 * is one int rather than a list.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
    [Serializable, ProtoContract(Name = @"PetSpecialRaceCompose")]
    public partial class PetSpecialRaceCompose : IExtensible
    {
        public PetSpecialRaceCompose() {}
        
        /// <summary>
        /// A 0 is omitted from the output.
        /// </summary>
        private int _id = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// Omitted when 0, so a zero id and an absent one read the same.
        /// </summary>
        private int _petId = default(int);
        [ProtoMember(2, IsRequired = false, Name = @"petId", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int petId
        {
            get { return _petId; }
            set { _petId = value; }
        }
        /// <summary>
        /// Holds a single value under tag 3. A repeated raceId written by PetGeneralRaceCompose
        /// shares the tag number, but this field keeps only one int.
        /// </summary>
        private int _raceId = default(int);
        [ProtoMember(3, IsRequired = false, Name = @"raceId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int raceId
        {
            get { return _raceId; }
            set { _raceId = value; }
        }
        /// <summary>
        /// Omitted when 0, and not checked against petId.
        /// </summary>
        private int _resultPetId = default(int);
        [ProtoMember(4, IsRequired = false, Name = @"resultPetId", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int resultPetId
        {
            get { return _resultPetId; }
            set { _resultPetId = value; }
        }
        /// <summary>
        /// A 0 is left out of the output.
        /// </summary>
        private int _composeMaterialId = default(int);
        [ProtoMember(5, IsRequired = false, Name = @"composeMaterialId", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int composeMaterialId
        {
            get { return _composeMaterialId; }
            set { _composeMaterialId = value; }
        }
        /// <summary>
        /// Nothing bounds this count. A negative value is accepted and takes ten bytes on the wire.
        /// </summary>
        private int _composeMaterialNum = default(int);
        [ProtoMember(6, IsRequired = false, Name = @"composeMaterialNum", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int composeMaterialNum
        {
            get { return _composeMaterialNum; }
            set { _composeMaterialNum = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
