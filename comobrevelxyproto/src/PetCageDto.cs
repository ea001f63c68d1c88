/*
 * Carries a protobuf message with a nested GeneralResponse at tag 1, three int capacity values at
 * tags 2 to 4, a repeated PetDto list at tag 5 and a followPetId string at tag 6. All scalar
 * fields are omitted from the output when they hold their default value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
    [Serializable, ProtoContract(Name = @"PetCageDto")]
    public partial class PetCageDto : IExtensible
    {
        public PetCageDto() {}
        
        /// <summary>
        /// Null unless set or read, and not written when null.
        /// </summary>
        private GeneralResponse _parentPetCageDto = default(GeneralResponse);
        [ProtoMember(1, IsRequired = false, Name = @"parentPetCageDto", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public GeneralResponse parentPetCageDto
        {
            get { return _parentPetCageDto; }
            set { _parentPetCageDto = value; }
        }
        /// <summary>
        /// This field, capability and maxCapability are independent varints. Nothing in the class
        /// enforces an ordering such as initCapability ≤ capability ≤ maxCapability, or a pets
        /// count within them, so a reader gets whatever the sender wrote.
        /// </summary>
        private int _initCapability = default(int);
        [ProtoMember(2, IsRequired = false, Name = @"initCapability", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int initCapability
        {
            get { return _initCapability; }
            set { _initCapability = value; }
        }
        /// <summary>
        /// A 0 here is omitted, the same as for initCapability.
        /// </summary>
        private int _capability = default(int);
        [ProtoMember(3, IsRequired = false, Name = @"capability", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int capability
        {
            get { return _capability; }
            set { _capability = value; }
        }
        /// <summary>
        /// A 0 is omitted, so it reads back the same as an unsent value.
        /// </summary>
        private int _maxCapability = default(int);
        [ProtoMember(4, IsRequired = false, Name = @"maxCapability", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int maxCapability
        {
            get { return _maxCapability; }
            set { _maxCapability = value; }
        }
        /// <summary>
        /// Readonly and never null. Each PetDto is written as its own tag-5 entry.
        /// </summary>
        private readonly List<PetDto> _pets = new List<PetDto>();
        [ProtoMember(5, Name = @"pets", DataFormat = DataFormat.Default)]
        public List<PetDto> pets
        {
            get { return _pets; }
        }
    
        /// <summary>
        /// Starts at string.Empty, matching DefaultValue(""). An empty value is therefore left off
        /// the wire, and a message without tag 6 reads back as "" rather than null. Nothing checks
        /// that it names an entry in pets.
        /// </summary>
        private string _followPetId = string.Empty;
        [ProtoMember(6, IsRequired = false, Name = @"followPetId", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string followPetId
        {
            get { return _followPetId; }
            set { _followPetId = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
