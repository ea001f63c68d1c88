/*
 * Carries a protobuf result message: a nested GeneralResponse at tag 1, a success flag, a nested
 * PetAddNotify listing added pets, and a repeated list of string ids to remove. The added and
 * removed parts are separate fields, and nothing here relates them to success.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
    [Serializable, ProtoContract(Name = @"PetComposeResultDto")]
    public partial class PetComposeResultDto : IExtensible
    {
        public PetComposeResultDto() {}
        
        /// <summary>
        /// Null unless set or read, and omitted when null.
        /// </summary>
        private GeneralResponse _parentPetComposeResultDto = default(GeneralResponse);
        [ProtoMember(1, IsRequired = false, Name = @"parentPetComposeResultDto", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public GeneralResponse parentPetComposeResultDto
        {
            get { return _parentPetComposeResultDto; }
            set { _parentPetComposeResultDto = value; }
        }
        /// <summary>
        /// false equals DefaultValue, so it is never written. Only true appears in the output, and
        /// an absent tag 2 reads as false.
        /// </summary>
        private bool _success = default(bool);
        [ProtoMember(2, IsRequired = false, Name = @"success", DataFormat = DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool success
        {
            get { return _success; }
            set { _success = value; }
        }
        /// <summary>
        /// Stays null when tag 3 is absent, so callers must check for null before reading its
        /// lists.
        /// </summary>
        private PetAddNotify _addPlayerPets = default(PetAddNotify);
        [ProtoMember(3, IsRequired = false, Name = @"addPlayerPets", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public PetAddNotify addPlayerPets
        {
            get { return _addPlayerPets; }
            set { _addPlayerPets = value; }
        }
        /// <summary>
        /// Each string gets its own tag-4 entry. Duplicates and order are kept exactly as sent.
        /// </summary>
        private readonly List<string> _removePlayerPetIds = new List<string>();
        [ProtoMember(4, Name = @"removePlayerPetIds", DataFormat = DataFormat.Default)]
        public List<string> removePlayerPetIds
        {
            get { return _removePlayerPetIds; }
        }
    
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
