/*
 * Wraps a nested Skill message at tag 1 and adds no other fields.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
    [Serializable, ProtoContract(Name = @"PetSkill")]
    public partial class PetSkill : IExtensible
    {
        public PetSkill() {}
        
        /// <summary>
        /// Null unless set or read. Callers must check it, because an empty PetSkill deserializes
        /// with this field null.
        /// </summary>
        private Skill _parentPetSkill = default(Skill);
        [ProtoMember(1, IsRequired = false, Name = @"parentPetSkill", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public Skill parentPetSkill
        {
            get { return _parentPetSkill; }
            set { _parentPetSkill = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
