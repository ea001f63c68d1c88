/*
 * Same wire layout as PropsParam_2: an optional nested PropsParam in field 1 and an integer mp in
 * field 2, with zero and null left off the wire.
 */
using System;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
    [ProtoContract(Name = @"PropsParam_28")]
    [Serializable]
    public partial class PropsParam_28 : IExtensible
    {
        private PropsParam _parentPropsParam_28;
        [ProtoMember(1, IsRequired = false, Name = @"parentPropsParam_28", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PropsParam parentPropsParam_28
        {
            get { return _parentPropsParam_28; }
            set { _parentPropsParam_28 = value; }
        }
        private int _mp;
        /// <summary>
        /// Key 0x10 then a varint; 127 still fits in one byte (0x7F), while 128 needs two (0x80
        /// 0x01).
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"mp", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int mp
        {
            get { return _mp; }
            set { _mp = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
