/*
 * Same shape as PropsParam_20 on the wire: an optional PropsParam in field 1 and repeated
 * MapObjectMessage entries in field 2, so bytes from one parse as the other.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;

namespace com.obrevel.xy.proto
{
    [ProtoContract(Name = @"PropsParam_21")]
    [Serializable]
    public partial class PropsParam_21 : IExtensible
    {
        private PropsParam _parentPropsParam_21;
        [ProtoMember(1, IsRequired = false, Name = @"parentPropsParam_21", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PropsParam parentPropsParam_21
        {
            get { return _parentPropsParam_21; }
            set { _parentPropsParam_21 = value; }
        }
        /// <summary>
        /// No setter, so protobuf-net fills this list by adding to it; merging into an instance
        /// that already has entries appends instead of replacing.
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
