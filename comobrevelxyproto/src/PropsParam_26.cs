/*
 * Pairs an optional nested PropsParam (field 1) with an integer capability (field 2) for
 * protobuf-net; zero and null mean the field is absent.
 */
using System;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
    [ProtoContract(Name = @"PropsParam_26")]
    [Serializable]
    public partial class PropsParam_26 : IExtensible
    {
        private PropsParam _parentPropsParam_26;
        [ProtoMember(1, IsRequired = false, Name = @"parentPropsParam_26", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PropsParam parentPropsParam_26
        {
            get { return _parentPropsParam_26; }
            set { _parentPropsParam_26 = value; }
        }
        private int _capability;
        /// <summary>
        /// Key 0x10 then a varint: a capability of 200 encodes as 0x10 0xC8 0x01, and zero writes
        /// nothing at all.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"capability", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int capability
        {
            get { return _capability; }
            set { _capability = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
