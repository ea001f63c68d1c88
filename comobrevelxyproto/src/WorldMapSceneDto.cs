using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WorldMapSceneDto")]
    public class WorldMapSceneDto : global::ProtoBuf.IExtensible
    {
        private int _sceneId = default(int);
        private bool _explored = default(bool);
        private GeneralResponse _parentWorldMapSceneDto = null;
        private global::ProtoBuf.IExtension extensionObject;

        public WorldMapSceneDto() {}

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"sceneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int sceneId
        {
            get { return _sceneId; }
            set { _sceneId = value; }
        }

        /// <summary>
        /// explored is written as 0x10 0x01 only when true. False is its default and is left out,
        /// so a missing field reads back as false.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"explored", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(default(bool))]
        public bool explored
        {
            get { return _explored; }
            set { _explored = value; }
        }

        /// <summary>
        /// Nested message, written only when not null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"parentWorldMapSceneDto", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
        public GeneralResponse parentWorldMapSceneDto
        {
            get { return _parentWorldMapSceneDto; }
            set { _parentWorldMapSceneDto = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
