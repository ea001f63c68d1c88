/*
 * Wraps a single PropsParam as protobuf field 1 for protobuf-net. Null is the declared default, so
 * a null parent is left off the wire and reads back as null.
 */
using System;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
    [ProtoContract(Name = @"PropsParam_17")]
    [Serializable]
    public partial class PropsParam_17 : IExtensible
    {
        private PropsParam _parentPropsParam_17;
        [ProtoMember(1, IsRequired = false, Name = @"parentPropsParam_17", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PropsParam parentPropsParam_17
        {
            get { return _parentPropsParam_17; }
            set { _parentPropsParam_17 = value; }
        }
        private IExtension extensionObject;
        /// <summary>
        /// The extension store is built lazily, only when createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
