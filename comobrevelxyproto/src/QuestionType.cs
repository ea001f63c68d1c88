using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QuestionType")]
    public class QuestionType : global::ProtoBuf.IExtensible
    {
        private int _id = default(int);
        private int _rightNum = default(int);
        private bool _repeat = default(bool);
        private int _type = default(int);
        private int _answerEvent = default(int);
        private int _rewardValue = default(int);
        private int _chooesType = default(int);
        private int _questionNum = default(int);
        private global::ProtoBuf.IExtension extensionObject;

        public QuestionType() {}

        /// <summary>
        /// Field numbers used are 1, 3, 5, 6, 7, 8, 9 and 10. Numbers 2 and 4 belong to no property
        /// here, and incoming values with those numbers are kept in the extension object.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rightNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int rightNum
        {
            get { return _rightNum; }
            set { _rightNum = value; }
        }

        /// <summary>
        /// repeat is written as the varint 1 under field 5 only when true; false matches its
        /// DefaultValue and is skipped.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"repeat", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(default(bool))]
        public bool repeat
        {
            get { return _repeat; }
            set { _repeat = value; }
        }

        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }

        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"answerEvent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int answerEvent
        {
            get { return _answerEvent; }
            set { _answerEvent = value; }
        }

        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"rewardValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int rewardValue
        {
            get { return _rewardValue; }
            set { _rewardValue = value; }
        }

        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"chooesType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int chooesType
        {
            get { return _chooesType; }
            set { _chooesType = value; }
        }

        /// <summary>
        /// questionNum uses field 10, whose key (10 &lt;&lt; 3) | 0 = 80 still fits in one byte;
        /// keys stay one byte up to field 15.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"questionNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int questionNum
        {
            get { return _questionNum; }
            set { _questionNum = value; }
        }
        /// <summary>
        /// Gives protobuf-net the unknown-field holder, creating it only when createIfMissing is
        /// true and none exists yet.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
