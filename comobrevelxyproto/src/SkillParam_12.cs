/*
 * Pairs a nested SkillParam on field 3 with an integer rate on field 4 as a protobuf-net message,
 * keeping unknown fields in the extension object.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace com.obrevel.xy.proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SkillParam_12")]
    public class SkillParam_12 : global::ProtoBuf.IExtensible
    {
        public SkillParam_12() {}
        private SkillParam _parentSkillParam_12 = null;
        /// <summary>
        /// The wire numbers start at 3, so an input carrying fields 1 or 2 has them kept in the
        /// extension object instead of failing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"parentSkillParam_12", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public SkillParam parentSkillParam_12
        {
            get { return _parentSkillParam_12; }
            set { _parentSkillParam_12 = value; }
        }

        /// <summary>
        /// A rate of 0 is dropped on write, so a reader cannot tell it from an unset rate.
        /// </summary>
        private int _rate = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"rate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int rate
        {
            get { return _rate; }
            set { _rate = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
