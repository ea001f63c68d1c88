/*
 * Same wire layout as PropsParam_3: an optional nested PropsParam in field 1, then rate, round and
 * buffId as integers in fields 2, 3 and 4. Zeros and a null parent are not written.
 */
using System;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
    [ProtoContract(Name = @"PropsParam_4")]
    [Serializable]
    public partial class PropsParam_4 : IExtensible
    {
        private PropsParam _parentPropsParam_4;
        [ProtoMember(1, IsRequired = false, Name = @"parentPropsParam_4", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PropsParam parentPropsParam_4
        {
            get { return _parentPropsParam_4; }
            set { _parentPropsParam_4 = value; }
        }
        private int _rate;
        /// <summary>
        /// Key 0x10; a rate of 100 encodes as 0x10 0x64.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"rate", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rate
        {
            get { return _rate; }
            set { _rate = value; }
        }
        private int _round;
        /// <summary>
        /// Key 0x18; PropsParam_5 puts round in field 4, so its bytes cannot stand in for this
        /// type.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"round", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int round
        {
            get { return _round; }
            set { _round = value; }
        }
        private int _buffId;
        [ProtoMember(4, IsRequired = false, Name = @"buffId", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int buffId
        {
            get { return _buffId; }
            set { _buffId = value; }
        }
        private IExtension extensionObject;
        /// <summary>
        /// Kept so that any field number this type does not declare survives a read and re-write.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
