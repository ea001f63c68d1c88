/*
 * Describes one protobuf entry that pairs a nested PetDto at tag 1 with two int values, position
 * and aiId, at tags 2 and 3. LineupDto holds these in its first and bench lists.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
    [Serializable, ProtoContract(Name = @"LineupPetDto")]
    public partial class LineupPetDto : IExtensible
    {
        public LineupPetDto() {}
        
        /// <summary>
        /// Null unless set or read. A null value is not written.
        /// </summary>
        private PetDto _petDto = default(PetDto);
        [ProtoMember(1, IsRequired = false, Name = @"petDto", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public PetDto petDto
        {
            get { return _petDto; }
            set { _petDto = value; }
        }
        /// <summary>
        /// TwosComplement writes a plain varint: 5 takes one byte, while any negative value takes
        /// ten. A value equal to the DefaultValue of 0 is omitted, so a reader cannot tell an
        /// explicit 0 from an absent field.
        /// </summary>
        private int _position = default(int);
        [ProtoMember(2, IsRequired = false, Name = @"position", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int position
        {
            get { return _position; }
            set { _position = value; }
        }
        /// <summary>
        /// Uses the same varint encoding as position, and a 0 is likewise omitted.
        /// </summary>
        private int _aiId = default(int);
        [ProtoMember(3, IsRequired = false, Name = @"aiId", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int aiId
        {
            get { return _aiId; }
            set { _aiId = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
