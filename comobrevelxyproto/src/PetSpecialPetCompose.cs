/*
 * Carries a protobuf record of six int varints at tags 1 to 6: an id, two input pet ids, a result
 * pet id, and a material id and count. Its layout matches PetSpecialRaceCompose except at tags 2
 * and 3.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
    [Serializable, ProtoContract(Name = @"PetSpecialPetCompose")]
    public partial class PetSpecialPetCompose : IExtensible
    {
        public PetSpecialPetCompose() {}
        
        /// <summary>
        /// A 0 is omitted from the output.
        /// </summary>
        private int _id = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// Together with petId2, this field is checked by nothing here: the two may be equal or 0.
        /// Because 0 is not written, a zero id and an absent one read back the same.
        /// </summary>
        private int _petId1 = default(int);
        [ProtoMember(2, IsRequired = false, Name = @"petId1", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int petId1
        {
            get { return _petId1; }
            set { _petId1 = value; }
        }
        /// <summary>
        /// Omitted when 0, like petId1.
        /// </summary>
        private int _petId2 = default(int);
        [ProtoMember(3, IsRequired = false, Name = @"petId2", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int petId2
        {
            get { return _petId2; }
            set { _petId2 = value; }
        }
        /// <summary>
        /// A plain int. It is not checked against petId1 or petId2.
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
        /// Omitted when 0.
        /// </summary>
        private int _composeMaterialId = default(int);
        [ProtoMember(5, IsRequired = false, Name = @"composeMaterialId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int composeMaterialId
        {
            get { return _composeMaterialId; }
            set { _composeMaterialId = value; }
        }
        /// <summary>
        /// Nothing bounds this count. A negative value is accepted and costs ten bytes as a varint.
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
