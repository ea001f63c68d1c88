/*
 * Carries a protobuf message made of a nested GeneralResponse at tag 1 and two repeated
 * LineupPetDto lists, first and bench, at tags 2 and 3. The lists have no setters, so protobuf-net
 * fills the existing instances when it reads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
    [Serializable, ProtoContract(Name = @"LineupDto")]
    public partial class LineupDto : IExtensible
    {
        public LineupDto() {}
        
        /// <summary>
        /// Null until it is set or read. Under DefaultValue(null), a null reference is left out of
        /// the output.
        /// </summary>
        private GeneralResponse _parentLineupDto = default(GeneralResponse);
        [ProtoMember(1, IsRequired = false, Name = @"parentLineupDto", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public GeneralResponse parentLineupDto
        {
            get { return _parentLineupDto; }
            set { _parentLineupDto = value; }
        }
        /// <summary>
        /// Readonly and created with the object, so the getter never returns null. An absent tag 2
        /// reads back as an empty list.
        /// </summary>
        private readonly List<LineupPetDto> _first = new List<LineupPetDto>();
        [ProtoMember(2, Name = @"first", DataFormat = DataFormat.Default)]
        public List<LineupPetDto> first
        {
            get { return _first; }
        }
    
        private readonly List<LineupPetDto> _bench = new List<LineupPetDto>();
        [ProtoMember(3, Name = @"bench", DataFormat = DataFormat.Default)]
        public List<LineupPetDto> bench
        {
            get { return _bench; }
        }
    
        /// <summary>
        /// Lazily created by Extensible when createIfMissing is true. It keeps fields whose tags
        /// this class does not declare.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
