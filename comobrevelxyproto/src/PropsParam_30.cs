/*
 * Pairs an optional nested PropsParam (field 1) with an integer fashionId (field 2) for
 * protobuf-net; a zero id or a null parent is not written.
 */
using System;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
    [ProtoContract(Name = @"PropsParam_30")]
    [Serializable]
    public partial class PropsParam_30 : IExtensible
    {
        private PropsParam _parentPropsParam_30;
        [ProtoMember(1, IsRequired = false, Name = @"parentPropsParam_30", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PropsParam parentPropsParam_30
        {
            get { return _parentPropsParam_30; }
            set { _parentPropsParam_30 = value; }
        }
        private int _fashionId;
        /// <summary>
        /// Key 0x10 then a varint; a negative id would take ten bytes, and a zero id none.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"fashionId", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int fashionId
        {
            get { return _fashionId; }
            set { _fashionId = value; }
        }
        private IExtension extensionObject;
        /// <summary>
        /// Built on demand, only when createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
