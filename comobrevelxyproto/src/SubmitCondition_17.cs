using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SubmitCondition_17")]
    public class SubmitCondition_17 : global::ProtoBuf.IExtensible
    {
        private int _questionTypeId = default(int);
        private SubmitCondition _parentSubmitCondition_17 = null;
        private global::ProtoBuf.IExtension extensionObject;

        public SubmitCondition_17() {}

        /// <summary>
        /// Written as a varint only when not 0; for example, 7 gives the bytes 0x08 0x07.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"questionTypeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int questionTypeId
        {
            get { return _questionTypeId; }
            set { _questionTypeId = value; }
        }

        /// <summary>
        /// Sent as a length-prefixed nested message while not null, and left null when absent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"parentSubmitCondition_17", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
        public SubmitCondition parentSubmitCondition_17
        {
            get { return _parentSubmitCondition_17; }
            set { _parentSubmitCondition_17 = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
