using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WorldMapDto")]
    public class WorldMapDto : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<WorldMapSceneDto> _scenes = new global::System.Collections.Generic.List<WorldMapSceneDto>();
        private bool _showTransmit = default(bool);
        private int _transmitCd = default(int);
        private GeneralResponse _parentWorldMapDto = null;
        private int _areaMapId = default(int);
        private int _sceneId = default(int);
        private global::ProtoBuf.IExtension extensionObject;

        public WorldMapDto() {}

        /// <summary>
        /// Each scene is its own length-prefixed field-1 entry, so the order on the wire is the
        /// list order in memory; an empty list writes nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name=@"scenes", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<WorldMapSceneDto> scenes
        {
            get { return _scenes; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"showTransmit", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(default(bool))]
        public bool showTransmit
        {
            get { return _showTransmit; }
            set { _showTransmit = value; }
        }

        /// <summary>
        /// transmitCd is a plain varint, and 0 is skipped. A negative value would take ten bytes
        /// because TwosComplement does not zigzag.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"transmitCd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int transmitCd
        {
            get { return _transmitCd; }
            set { _transmitCd = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"parentWorldMapDto", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
        public GeneralResponse parentWorldMapDto
        {
            get { return _parentWorldMapDto; }
            set { _parentWorldMapDto = value; }
        }

        /// <summary>
        /// areaMapId and sceneId use field numbers 5 and 6, after the nested message at 4; the
        /// numbers, not the declaration order, fix their place in the data.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"areaMapId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int areaMapId
        {
            get { return _areaMapId; }
            set { _areaMapId = value; }
        }

        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"sceneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int sceneId
        {
            get { return _sceneId; }
            set { _sceneId = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
