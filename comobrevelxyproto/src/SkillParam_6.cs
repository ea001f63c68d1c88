/*
 * Maps a formula string, a rate, a list of integers and a nested SkillParam onto protobuf-net
 * fields 1 to 4. Defaults of empty, 0 and null are omitted on write. Unknown input fields are kept
 * in the extension object so they are written back out.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;
namespace com.obrevel.xy.proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SkillParam_6")]
    public class SkillParam_6 : global::ProtoBuf.IExtensible
    {
        public SkillParam_6() {}
        
        private string _formula = string.Empty;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"formula", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string formula
        {
            get { return _formula; }
            set { _formula = value; }
        }

        /// <summary>
        /// A rate of 0 matches DefaultValue and leaves no bytes on the wire.
        /// </summary>
        private int _rate = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"rate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int rate
        {
            get { return _rate; }
            set { _rate = value; }
        }
        /// <summary>
        /// Each element is its own field 3 entry, tag byte 24 then a varint, and reading appends to
        /// the existing list; the list [1, 2] becomes 18 01 18 02.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _skillAiType = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(3, Name = @"skillAiType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> skillAiType
        {
            get { return _skillAiType; }
        }

        /// <summary>
        /// Omitted while null; decoded as a nested SkillParam when field 4 is present.
        /// </summary>
        private SkillParam _parentSkillParam_6 = null;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"parentSkillParam_6", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public SkillParam parentSkillParam_6
        {
            get { return _parentSkillParam_6; }
            set { _parentSkillParam_6 = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
