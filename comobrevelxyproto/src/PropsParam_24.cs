/*
 * Pairs an optional nested PropsParam (field 1) with an integer exp (field 2) for protobuf-net.
 * Its wire layout matches PropsParam_25, since protobuf carries no type name.
 */
using System;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
    [ProtoContract(Name = @"PropsParam_24")]
    [Serializable]
    public partial class PropsParam_24 : IExtensible
    {
        private PropsParam _parentPropsParam_24;
        [ProtoMember(1, IsRequired = false, Name = @"parentPropsParam_24", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PropsParam parentPropsParam_24
        {
            get { return _parentPropsParam_24; }
            set { _parentPropsParam_24 = value; }
        }
        private int _exp;
        /// <summary>
        /// Plain varint, not zigzag: an exp of 1 is 0x10 0x01, but an exp of -1 takes ten bytes
        /// after the key.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"exp", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int exp
        {
            get { return _exp; }
            set { _exp = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
