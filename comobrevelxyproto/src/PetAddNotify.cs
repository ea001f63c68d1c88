/*
 * Carries a protobuf message with a repeated PetDto list at tag 1, an int traceTypeId at tag 2 and
 * a repeated SimpleLineupPetDto list at tag 3. PetComposeResultDto embeds one of these as
 * addPlayerPets.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
    [Serializable, ProtoContract(Name = @"PetAddNotify")]
    public partial class PetAddNotify : IExtensible
    {
        public PetAddNotify() {}
        
        /// <summary>
        /// Repeated without IsPacked, so each PetDto is written as its own length-delimited entry
        /// under tag 1. An empty list writes nothing.
        /// </summary>
        private readonly List<PetDto> _pets = new List<PetDto>();
        [ProtoMember(1, Name = @"pets", DataFormat = DataFormat.Default)]
        public List<PetDto> pets
        {
            get { return _pets; }
        }
    
        /// <summary>
        /// A value of 0 matches DefaultValue and is left out of the output.
        /// </summary>
        private int _traceTypeId = default(int);
        [ProtoMember(2, IsRequired = false, Name = @"traceTypeId", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int traceTypeId
        {
            get { return _traceTypeId; }
            set { _traceTypeId = value; }
        }
        /// <summary>
        /// Kept separate from pets, and nothing here ties its entries to the PetDto items.
        /// </summary>
        private readonly List<SimpleLineupPetDto> _lineupPets = new List<SimpleLineupPetDto>();
        [ProtoMember(3, Name = @"lineupPets", DataFormat = DataFormat.Default)]
        public List<SimpleLineupPetDto> lineupPets
        {
            get { return _lineupPets; }
        }
    
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
