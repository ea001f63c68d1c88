/*
 * Defines a protobuf-net message on wire fields 1 to 5, holding a formula string, three integers
 * and a nested SkillParam. Integers travel as varints and are skipped when 0, the formula is
 * skipped when empty, and the nested message is skipped when null. An all-default instance
 * therefore serializes to no bytes. Unknown fields read from input are kept in the extension
 * object.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace com.obrevel.xy.proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SkillParam_8")]
    public class SkillParam_8 : global::ProtoBuf.IExtensible
    {
        public SkillParam_8() {}
        
        private string _formula = string.Empty;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"formula", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string formula
        {
            get { return _formula; }
            set { _formula = value; }
        }

        private int _count = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int count
        {
            get { return _count; }
            set { _count = value; }
        }

        /// <summary>
        /// Unlike the buffId list in SkillParam_14, this is one int on the wire; if field 3 is
        /// repeated in the input, only the last value is kept.
        /// </summary>
        private int _buffId = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"buffId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int buffId
        {
            get { return _buffId; }
            set { _buffId = value; }
        }

        /// <summary>
        /// round and count follow the same varint rules: 127 fits in one byte, while 128 needs two
        /// (80 01).
        /// </summary>
        private int _round = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int round
        {
            get { return _round; }
            set { _round = value; }
        }
        private SkillParam _parentSkillParam_8 = null;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"parentSkillParam_8", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public SkillParam parentSkillParam_8
        {
            get { return _parentSkillParam_8; }
            set { _parentSkillParam_8 = value; }
        }
        /// <summary>
        /// Stays null until an unknown field is read or an extension is requested.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
