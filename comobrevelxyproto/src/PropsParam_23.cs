/*
 * Pairs an optional nested PropsParam (field 1) with an integer skillSeriesId (field 2) for
 * protobuf-net; a zero id or a null parent is not written.
 */
using System;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
    [ProtoContract(Name = @"PropsParam_23")]
    [Serializable]
    public partial class PropsParam_23 : IExtensible
    {
        private PropsParam _parentPropsParam_23;
        [ProtoMember(1, IsRequired = false, Name = @"parentPropsParam_23", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PropsParam parentPropsParam_23
        {
            get { return _parentPropsParam_23; }
            set { _parentPropsParam_23 = value; }
        }
        private int _skillSeriesId;
        /// <summary>
        /// Key 0x10 then a varint: 1000 encodes as 0x10 0xE8 0x07.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"skillSeriesId", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int skillSeriesId
        {
            get { return _skillSeriesId; }
            set { _skillSeriesId = value; }
        }
        private IExtension extensionObject;
        /// <summary>
        /// Keeps any field numbers other than 1 and 2 seen while reading, so they are re-emitted
        /// when the object is written again.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
