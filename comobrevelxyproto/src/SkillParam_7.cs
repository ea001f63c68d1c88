/*
 * Holds a formula string, a rate and a nested SkillParam as a protobuf-net message on fields 1 to
 * 3. Values at their default of empty, 0 or null are not written, and unknown fields are retained
 * in the extension object.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace com.obrevel.xy.proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SkillParam_7")]
    public class SkillParam_7 : global::ProtoBuf.IExtensible
    {
        public SkillParam_7() {}
        
        /// <summary>
        /// Written as tag byte 10 ((1 &lt;&lt; 3) | 2), the UTF-8 length, then the bytes; a formula
        /// of "a+b" becomes 0A 03 61 2B 62.
        /// </summary>
        private string _formula = string.Empty;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"formula", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string formula
        {
            get { return _formula; }
            set { _formula = value; }
        }

        private int _rate = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"rate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int rate
        {
            get { return _rate; }
            set { _rate = value; }
        }
        /// <summary>
        /// Written only when non-null; decoding builds a new SkillParam from the length-prefixed
        /// bytes.
        /// </summary>
        private SkillParam _parentSkillParam_7 = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"parentSkillParam_7", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public SkillParam parentSkillParam_7
        {
            get { return _parentSkillParam_7; }
            set { _parentSkillParam_7 = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
