/*
 * Maps an mp integer, a list of integers and a nested SkillParam onto protobuf-net fields 1 to 3,
 * keeping unknown fields in the extension object.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;
namespace com.obrevel.xy.proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SkillParam_9")]
    public class SkillParam_9 : global::ProtoBuf.IExtensible
    {
        public SkillParam_9() {}
        
        /// <summary>
        /// A value of 0 is not written and reads back as 0; negative values take ten varint bytes.
        /// </summary>
        private int _mp = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"mp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int mp
        {
            get { return _mp; }
            set { _mp = value; }
        }
        /// <summary>
        /// Unpacked repeated field: every element gets tag byte 16 before its varint, and reading
        /// appends to the existing contents.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _skillAiType = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(2, Name = @"skillAiType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> skillAiType
        {
            get { return _skillAiType; }
        }

        /// <summary>
        /// Omitted while null; decoded as a nested SkillParam when field 3 is present.
        /// </summary>
        private SkillParam _parentSkillParam_9 = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"parentSkillParam_9", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public SkillParam parentSkillParam_9
        {
            get { return _parentSkillParam_9; }
            set { _parentSkillParam_9 = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
