using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TollgateEvent")]
    public class TollgateEvent : global::ProtoBuf.IExtensible
    {
        private int _condId = default(int);
        private int _condRound = default(int);
        private int _condMonsterId = default(int);
        private int _evtId = default(int);
        private readonly global::System.Collections.Generic.List<int> _evtParams = new global::System.Collections.Generic.List<int>();
        private string _strParam = string.Empty;
        private global::ProtoBuf.IExtension extensionObject;

        public TollgateEvent() {}

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"condId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int condId
        {
            get { return _condId; }
            set { _condId = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"condRound", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int condRound
        {
            get { return _condRound; }
            set { _condRound = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"condMonsterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int condMonsterId
        {
            get { return _condMonsterId; }
            set { _condMonsterId = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"evtId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int evtId
        {
            get { return _evtId; }
            set { _evtId = value; }
        }

        /// <summary>
        /// Field numbers jump from 4 to 8, so 5, 6 and 7 are not used by this class, and any values
        /// under them end up in the extension object. The list is read-only and unpacked: each
        /// parameter is a separate field-8 varint, so for example 3 gives 0x40 0x03.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, Name=@"evtParams", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> evtParams
        {
            get { return _evtParams; }
        }

        /// <summary>
        /// An empty strParam is not written and reads back as the empty string from its
        /// initializer.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"strParam", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string strParam
        {
            get { return _strParam; }
            set { _strParam = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
