/*
 * Describes a protobuf-net message on wire numbers 1 and 3 to 6, holding a formula string, a
 * nested SkillParam, two integer lists and a round count. Scalars at their default (empty, null,
 * 0) are not written. The lists are written as one tagged entry per element. Input fields with
 * other numbers are kept in the extension object.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;
namespace com.obrevel.xy.proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SkillParam_14")]
    public class SkillParam_14 : global::ProtoBuf.IExtensible
    {
        public SkillParam_14() {}
        
        private string _formula = string.Empty;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"formula", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string formula
        {
            get { return _formula; }
            set { _formula = value; }
        }
        private SkillParam _parentSkillParam_14 = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"parentSkillParam_14", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public SkillParam parentSkillParam_14
        {
            get { return _parentSkillParam_14; }
            set { _parentSkillParam_14 = value; }
        }
        /// <summary>
        /// Readonly and setter-less, so deserializing into a reused instance appends new ids after
        /// the old ones; clear it first to replace them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _buffId = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(4, Name = @"buffId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> buffId
        {
            get { return _buffId; }
        }

        /// <summary>
        /// round is a single varint; negative values still encode, at ten bytes each.
        /// </summary>
        private int _round = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int round
        {
            get { return _round; }
            set { _round = value; }
        }
        /// <summary>
        /// buffId and effect are independent lists with no length check between them, so any index
        /// pairing is up to the caller.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _effect = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(6, Name = @"effect", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> effect
        {
            get { return _effect; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
