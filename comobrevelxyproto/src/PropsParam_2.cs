/*
 * Pairs an optional nested PropsParam (field 1) with an integer mp (field 2) for protobuf-net;
 * zero and null are treated as absent on the wire.
 */
using System;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
    [ProtoContract(Name = @"PropsParam_2")]
    [Serializable]
    public partial class PropsParam_2 : IExtensible
    {
        private PropsParam _parentPropsParam_2;
        /// <summary>
        /// Written as key 0x0A, a byte length, then the PropsParam's own encoding; it is skipped
        /// when null.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"parentPropsParam_2", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PropsParam parentPropsParam_2
        {
            get { return _parentPropsParam_2; }
            set { _parentPropsParam_2 = value; }
        }
        private int _mp;
        /// <summary>
        /// Plain varint under key 0x10, so a negative mp costs ten bytes while small positive
        /// values take one or two.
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
