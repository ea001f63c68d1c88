/*
 * Carries an optional nested PropsParam (field 1) and a repeated list of MapObjectMessage under
 * field 2 for protobuf-net. Unknown fields go to the extension store.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;

namespace com.obrevel.xy.proto
{
    [ProtoContract(Name = @"PropsParam_20")]
    [Serializable]
    public partial class PropsParam_20 : IExtensible
    {
        private PropsParam _parentPropsParam_20;
        [ProtoMember(1, IsRequired = false, Name = @"parentPropsParam_20", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PropsParam parentPropsParam_20
        {
            get { return _parentPropsParam_20; }
            set { _parentPropsParam_20 = value; }
        }
        /// <summary>
        /// There is no setter, so deserialization adds entries to this same list, and reading into
        /// an instance that already holds items appends rather than replaces. Each entry is its own
        /// record under key 0x12; an empty list writes nothing.
        /// </summary>
        private readonly List<MapObjectMessage> _gradeMap = new List<MapObjectMessage>();
        [ProtoMember(2, Name = @"gradeMap", DataFormat = DataFormat.Default)]
        public List<MapObjectMessage> gradeMap
        {
            get { return _gradeMap; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
