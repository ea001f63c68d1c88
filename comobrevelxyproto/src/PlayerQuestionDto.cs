using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerQuestionDto")]
    public class PlayerQuestionDto : global::ProtoBuf.IExtensible
    {
        private int _typeId = default(int);
        private readonly global::System.Collections.Generic.List<int> _rightQuestionIds = new global::System.Collections.Generic.List<int>();
        private GeneralResponse _parentPlayerQuestionDto = null;
        private global::ProtoBuf.IExtension extensionObject;

        public PlayerQuestionDto() {}

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"typeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int typeId
        {
            get { return _typeId; }
            set { _typeId = value; }
        }

        /// <summary>
        /// No IsPacked is set, so each id is written as its own field-2 varint; for ids 4 and 9 the
        /// bytes are 0x10 0x04 0x10 0x09. When reading, entries are appended to the list this
        /// object already holds.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"rightQuestionIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> rightQuestionIds
        {
            get { return _rightQuestionIds; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"parentPlayerQuestionDto", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
        public GeneralResponse parentPlayerQuestionDto
        {
            get { return _parentPlayerQuestionDto; }
            set { _parentPlayerQuestionDto = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
