/*
 * Pairs an optional nested PropsParam (field 1) with an integer hp (field 2) for protobuf-net;
 * zero and null are left off the wire.
 */
using System;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
    [ProtoContract(Name = @"PropsParam_27")]
    [Serializable]
    public partial class PropsParam_27 : IExtensible
    {
        private PropsParam _parentPropsParam_27;
        [ProtoMember(1, IsRequired = false, Name = @"parentPropsParam_27", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PropsParam parentPropsParam_27
        {
            get { return _parentPropsParam_27; }
            set { _parentPropsParam_27 = value; }
        }
        private int _hp;
        /// <summary>
        /// Key 0x10; because the default is zero, an hp of 0 is not sent, and a reader cannot tell
        /// it from a missing value.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"hp", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int hp
        {
            get { return _hp; }
            set { _hp = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
