/*
 * Holds a rate integer on field 1 and a nested SkillParam on field 2 for protobuf-net, storing
 * unrecognised fields in the extension object.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace com.obrevel.xy.proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SkillParam_13")]
    public class SkillParam_13 : global::ProtoBuf.IExtensible
    {
        public SkillParam_13() {}
        
        /// <summary>
        /// Tag byte 8 then a varint: a rate of 50 encodes as 08 32, and a rate of 0 encodes as
        /// nothing.
        /// </summary>
        private int _rate = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"rate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int rate
        {
            get { return _rate; }
            set { _rate = value; }
        }
        /// <summary>
        /// Null by default, and then not written; a field 2 that is present is length-prefixed and
        /// holds a SkillParam encoding.
        /// </summary>
        private SkillParam _parentSkillParam_13 = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"parentSkillParam_13", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public SkillParam parentSkillParam_13
        {
            get { return _parentSkillParam_13; }
            set { _parentSkillParam_13 = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
