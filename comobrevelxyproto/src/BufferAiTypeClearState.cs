using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BufferAiTypeClearState")]
    public class BufferAiTypeClearState : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<int> _types = new global::System.Collections.Generic.List<int>();
        private GameVideoTargetState _parentBufferAiTypeClearState = null;
        private global::ProtoBuf.IExtension extensionObject;

        public BufferAiTypeClearState() {}

        /// <summary>
        /// The list has no setter, so reading appends to the existing instance. Without IsPacked
        /// each element is written as its own field-1 entry, so three values give three key-value
        /// pairs, and an empty list writes nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name=@"types", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> types
        {
            get { return _types; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"parentBufferAiTypeClearState", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
        public GameVideoTargetState parentBufferAiTypeClearState
        {
            get { return _parentBufferAiTypeClearState; }
            set { _parentBufferAiTypeClearState = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
