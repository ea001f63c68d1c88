/*
 * Holds an optional nested PropsParam (field 1) and three integers for protobuf-net, numbered
 * buffId 2, rate 3 and round 4. PropsParam_3 and PropsParam_4 use the same names in a different
 * order (rate 2, round 3, buffId 4), so reading one type's wire bytes as the other would swap
 * values between names.
 */
using System;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
    [ProtoContract(Name = @"PropsParam_5")]
    [Serializable]
    public partial class PropsParam_5 : IExtensible
    {
        private PropsParam _parentPropsParam_5;
        [ProtoMember(1, IsRequired = false, Name = @"parentPropsParam_5", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PropsParam parentPropsParam_5
        {
            get { return _parentPropsParam_5; }
            set { _parentPropsParam_5 = value; }
        }
        private int _buffId;
        /// <summary>
        /// Key 0x10; a buffId of 7 written here would be read by PropsParam_3 as a rate of 7.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"buffId", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int buffId
        {
            get { return _buffId; }
            set { _buffId = value; }
        }
        private int _rate;
        [ProtoMember(3, IsRequired = false, Name = @"rate", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rate
        {
            get { return _rate; }
            set { _rate = value; }
        }
        private int _round;
        /// <summary>
        /// Key 0x20; zero is the default and is not written.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"round", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int round
        {
            get { return _round; }
            set { _round = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
