/*
 * Carries a protobuf message holding only a repeated list of string ids at tag 1.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
    [Serializable, ProtoContract(Name = @"PetDeleteNotify")]
    public partial class PetDeleteNotify : IExtensible
    {
        public PetDeleteNotify() {}
        
        /// <summary>
        /// Readonly and never null. An empty list writes zero bytes, so a message with no ids and
        /// no extension data serializes to nothing.
        /// </summary>
        private readonly List<string> _arrPetIds = new List<string>();
        [ProtoMember(1, Name = @"arrPetIds", DataFormat = DataFormat.Default)]
        public List<string> arrPetIds
        {
            get { return _arrPetIds; }
        }
    
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
