/*
 * Carries a protobuf record pairing an int id at tag 1 with a repeated int raceId list at tag 2.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
    [Serializable, ProtoContract(Name = @"PetGeneralRaceCompose")]
    public partial class PetGeneralRaceCompose : IExtensible
    {
        public PetGeneralRaceCompose() {}
        
        /// <summary>
        /// A 0 is omitted from the output.
        /// </summary>
        private int _id = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// Not packed, so each int gets its own tag-2 key followed by a varint. For example, [3, 7]
        /// is written as two entries, and the order is kept on read.
        /// </summary>
        private readonly List<int> _raceId = new List<int>();
        [ProtoMember(2, Name = @"raceId", DataFormat = DataFormat.TwosComplement)]
        public List<int> raceId
        {
            get { return _raceId; }
        }
    
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
