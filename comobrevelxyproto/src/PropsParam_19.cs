/*
 * Pairs an optional nested PropsParam (field 1) with an integer fallItemId (field 2) for
 * protobuf-net. A zero id or a null parent is skipped when writing and comes back as zero or null.
 */
using System;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
    [ProtoContract(Name = @"PropsParam_19")]
    [Serializable]
    public partial class PropsParam_19 : IExtensible
    {
        private PropsParam _parentPropsParam_19;
        [ProtoMember(1, IsRequired = false, Name = @"parentPropsParam_19", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PropsParam parentPropsParam_19
        {
            get { return _parentPropsParam_19; }
            set { _parentPropsParam_19 = value; }
        }
        private int _fallItemId;
        /// <summary>
        /// Plain varint encoding: 300 is written as key 0x10 followed by 0xAC 0x02.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"fallItemId", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int fallItemId
        {
            get { return _fallItemId; }
            set { _fallItemId = value; }
        }
        private IExtension extensionObject;
        /// <summary>
        /// Unknown fields read from the wire are held here and written back out on serialize.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
