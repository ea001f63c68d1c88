using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TollgateOverGuide")]
    public class TollgateOverGuide : global::ProtoBuf.IExtensible
    {
        private int _id = default(int);
        private string _failTip = string.Empty;
        private global::ProtoBuf.IExtension extensionObject;

        public TollgateOverGuide() {}

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// failTip is written as length-prefixed text under key 0x12 unless empty. It starts as the
        /// empty string, so a read without it never leaves it null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"failTip", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string failTip
        {
            get { return _failTip; }
            set { _failTip = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
