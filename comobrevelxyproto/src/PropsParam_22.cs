/*
 * Holds an optional PropsParam (field 1) and three integers, rate, buffTime and buffId, in fields
 * 2 to 4 for protobuf-net. Each integer left at zero is omitted on write and reads back as zero.
 */
using System;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
    [ProtoContract(Name = @"PropsParam_22")]
    [Serializable]
    public partial class PropsParam_22 : IExtensible
    {
        private PropsParam _parentPropsParam_22;
        [ProtoMember(1, IsRequired = false, Name = @"parentPropsParam_22", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PropsParam parentPropsParam_22
        {
            get { return _parentPropsParam_22; }
            set { _parentPropsParam_22 = value; }
        }
        private int _rate;
        /// <summary>
        /// Key 0x10 then the varint; a rate of 50 encodes as 0x10 0x32.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"rate", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rate
        {
            get { return _rate; }
            set { _rate = value; }
        }
        private int _buffTime;
        /// <summary>
        /// Key 0x18; buffTime sits where PropsParam_3 and PropsParam_4 carry round, so reading one
        /// type's bytes as the other would put buffTime into round.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"buffTime", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int buffTime
        {
            get { return _buffTime; }
            set { _buffTime = value; }
        }
        private int _buffId;
        /// <summary>
        /// Key 0x20; a negative id would take ten bytes.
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
