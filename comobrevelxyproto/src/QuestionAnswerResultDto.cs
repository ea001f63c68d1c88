using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QuestionAnswerResultDto")]
    public class QuestionAnswerResultDto : global::ProtoBuf.IExtensible
    {
        private bool _right = default(bool);
        private int _rightTotal = default(int);
        private bool _end = default(bool);
        private GeneralResponse _parentQuestionAnswerResultDto = null;
        private global::ProtoBuf.IExtension extensionObject;

        public QuestionAnswerResultDto() {}

        /// <summary>
        /// A bool with DataFormat.Default is a varint of 0 or 1. Since its default is false, only
        /// true is written, as the two bytes 0x08 0x01.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"right", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(default(bool))]
        public bool right
        {
            get { return _right; }
            set { _right = value; }
        }

        /// <summary>
        /// A rightTotal of 0 is left out when writing and reads back as 0 from the field
        /// initializer.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rightTotal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int rightTotal
        {
            get { return _rightTotal; }
            set { _rightTotal = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"end", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(default(bool))]
        public bool end
        {
            get { return _end; }
            set { _end = value; }
        }

        /// <summary>
        /// Written as a nested length-prefixed message when not null; absent data leaves it null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"parentQuestionAnswerResultDto", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
        public GeneralResponse parentQuestionAnswerResultDto
        {
            get { return _parentQuestionAnswerResultDto; }
            set { _parentQuestionAnswerResultDto = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
