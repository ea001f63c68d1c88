using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SkillParam_10")]
    public class SkillParam_10 : global::ProtoBuf.IExtensible
    {
        private string _formula = string.Empty;
        private readonly global::System.Collections.Generic.List<int> _skillAiType = new global::System.Collections.Generic.List<int>();
        private SkillParam _parentSkillParam_10 = null;
        private global::ProtoBuf.IExtension extensionObject;

        public SkillParam_10() {}

        /// <summary>
        /// formula is only stored and sent as text, and nothing here parses or evaluates it. An
        /// empty string equals its DefaultValue and is not written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"formula", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string formula
        {
            get { return _formula; }
            set { _formula = value; }
        }

        /// <summary>
        /// The list is read-only, so reading appends elements one field-2 entry at a time to the
        /// existing list.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"skillAiType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> skillAiType
        {
            get { return _skillAiType; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"parentSkillParam_10", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
        public SkillParam parentSkillParam_10
        {
            get { return _parentSkillParam_10; }
            set { _parentSkillParam_10 = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
