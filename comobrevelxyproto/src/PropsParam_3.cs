/*
 * Holds an optional nested PropsParam (field 1) and three integers for protobuf-net: rate (field
 * 2), round (field 3) and buffId (field 4). Its layout matches PropsParam_4 exactly, while
 * PropsParam_5 carries the same three names under different numbers. Zero values and a null parent
 * are not written.
 */
using System;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
    [ProtoContract(Name = @"PropsParam_3")]
    [Serializable]
    public partial class PropsParam_3 : IExtensible
    {
        private PropsParam _parentPropsParam_3;
        [ProtoMember(1, IsRequired = false, Name = @"parentPropsParam_3", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PropsParam parentPropsParam_3
        {
            get { return _parentPropsParam_3; }
            set { _parentPropsParam_3 = value; }
        }
        private int _rate;
        [ProtoMember(2, IsRequired = false, Name = @"rate", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rate
        {
            get { return _rate; }
            set { _rate = value; }
        }
        private int _round;
        /// <summary>
        /// Key 0x18; PropsParam_5 uses 4 for round, so reading one type's bytes as the other puts
        /// values under the wrong names.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"round", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int round
        {
            get { return _round; }
            set { _round = value; }
        }
        private int _buffId;
        /// <summary>
        /// Key 0x20; a buffId of 10 encodes as 0x20 0x0A.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"buffId", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int buffId
        {
            get { return _buffId; }
            set { _buffId = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
