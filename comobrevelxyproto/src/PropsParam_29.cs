/*
 * Pairs an optional nested PropsParam (field 1) with an integer mountId (field 2) for
 * protobuf-net; a zero id or a null parent is not written.
 */
using System;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
    [ProtoContract(Name = @"PropsParam_29")]
    [Serializable]
    public partial class PropsParam_29 : IExtensible
    {
        private PropsParam _parentPropsParam_29;
        [ProtoMember(1, IsRequired = false, Name = @"parentPropsParam_29", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PropsParam parentPropsParam_29
        {
            get { return _parentPropsParam_29; }
            set { _parentPropsParam_29 = value; }
        }
        private int _mountId;
        /// <summary>
        /// Key 0x10 then a varint; 5000 encodes as 0x10 0x88 0x27.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"mountId", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int mountId
        {
            get { return _mountId; }
            set { _mountId = value; }
        }
        private IExtension extensionObject;
        /// <summary>
        /// Holds unknown fields from the wire so they are written back out unchanged.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
