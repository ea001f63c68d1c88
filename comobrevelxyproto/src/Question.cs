using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Question")]
    public class Question : global::ProtoBuf.IExtensible
    {
        private int _id = default(int);
        private int _typeId = default(int);
        /// <summary>
        /// The four answer strings and questionDesc start as empty strings, so a message read
        /// without them still yields non-null values.
        /// </summary>
        private string _answerOfA = string.Empty;
        private string _answerOfB = string.Empty;
        private string _answerOfC = string.Empty;
        private string _answerOfD = string.Empty;
        private int _key = default(int);
        private string _questionDesc = string.Empty;
        private global::ProtoBuf.IExtension extensionObject;

        public Question() {}

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"typeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int typeId
        {
            get { return _typeId; }
            set { _typeId = value; }
        }

        /// <summary>
        /// Field numbers go 1, 2, then 4, so number 3 is not used by this class, and data sent with
        /// number 3 lands in the extension object. Strings are written length-prefixed with wire
        /// type 2, so answerOfA has key (4 &lt;&lt; 3) | 2 = 34.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"answerOfA", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string answerOfA
        {
            get { return _answerOfA; }
            set { _answerOfA = value; }
        }

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"answerOfB", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string answerOfB
        {
            get { return _answerOfB; }
            set { _answerOfB = value; }
        }

        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"answerOfC", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string answerOfC
        {
            get { return _answerOfC; }
            set { _answerOfC = value; }
        }

        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"answerOfD", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string answerOfD
        {
            get { return _answerOfD; }
            set { _answerOfD = value; }
        }

        /// <summary>
        /// key is a plain integer written as a varint under field 8. Since 0 is its default and is
        /// omitted, a reader cannot tell 0 from an absent value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int key
        {
            get { return _key; }
            set { _key = value; }
        }

        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"questionDesc", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string questionDesc
        {
            get { return _questionDesc; }
            set { _questionDesc = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
