using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GameVideoPlotAction")]
    public class GameVideoPlotAction : global::ProtoBuf.IExtensible
    {
        private int _plotId = default(int);
        private GameVideoAction _parentGameVideoPlotAction = null;
        private global::ProtoBuf.IExtension extensionObject;

        public GameVideoPlotAction() {}

        /// <summary>
        /// A plotId of 0 equals its DefaultValue and is therefore not written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"plotId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int plotId
        {
            get { return _plotId; }
            set { _plotId = value; }
        }

        /// <summary>
        /// Written as a length-prefixed nested message under field 2 and skipped while null;
        /// reading leaves it null when the field is absent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"parentGameVideoPlotAction", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
        public GameVideoAction parentGameVideoPlotAction
        {
            get { return _parentGameVideoPlotAction; }
            set { _parentGameVideoPlotAction = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
