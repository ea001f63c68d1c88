/*
 * Maps a list of integers, a formula string and a nested SkillParam onto protobuf-net fields 1 to
 * 3, with unknown fields kept in the extension object.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;
namespace com.obrevel.xy.proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SkillParam_11")]
    public class SkillParam_11 : global::ProtoBuf.IExtensible
    {
        public SkillParam_11() {}
        
        /// <summary>
        /// Repeated and unpacked, so the values 3 and 300 go out as 08 03 08 AC 02; deserializing
        /// appends to whatever the list already holds.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _skillAiType = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(1, Name = @"skillAiType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> skillAiType
        {
            get { return _skillAiType; }
        }

        /// <summary>
        /// The formula is carried as opaque text; nothing in this class reads or evaluates it.
        /// </summary>
        private string _formula = string.Empty;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"formula", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string formula
        {
            get { return _formula; }
            set { _formula = value; }
        }
        /// <summary>
        /// While null, field 3 is omitted; when present, it is decoded as a full SkillParam
        /// message.
        /// </summary>
        private SkillParam _parentSkillParam_11 = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"parentSkillParam_11", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public SkillParam parentSkillParam_11
        {
            get { return _parentSkillParam_11; }
            set { _parentSkillParam_11 = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
