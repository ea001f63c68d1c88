/*
 * Defines a protobuf-net message that carries an integer id, two strings, two further integer ids
 * and four floats, each under a fixed field number. protobuf-net reads and writes the public
 * properties through their ProtoMember attributes, and the private fields hold the values with
 * their initial defaults. Unknown fields met while reading are kept in the extension object, so
 * they survive a later write.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AreaMap")]
    public class AreaMap : global::ProtoBuf.IExtensible
    {
        private int _id = default(int);
        private string _name = string.Empty;
        private string _description = string.Empty;
        private int _leftAreaMapId = default(int);
        private int _rightAreaMapId = default(int);
        private float _xa = default(float);
        private float _xb = default(float);
        private float _ya = default(float);
        private float _yb = default(float);
        private global::ProtoBuf.IExtension extensionObject;

        public AreaMap() {}

        /// <summary>
        /// Written as a varint under field 1 and left out when it equals 0. For example, 300
        /// becomes the key byte 0x08 followed by 0xAC 0x02, and a negative id takes ten bytes
        /// because TwosComplement does not zigzag.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"description", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string description
        {
            get { return _description; }
            set { _description = value; }
        }

        /// <summary>
        /// Field numbers jump from 3 to 5 here, so number 4 is unused by this class, and a value
        /// with number 4 in incoming data ends up in the extension object.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"leftAreaMapId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int leftAreaMapId
        {
            get { return _leftAreaMapId; }
            set { _leftAreaMapId = value; }
        }

        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"rightAreaMapId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int rightAreaMapId
        {
            get { return _rightAreaMapId; }
            set { _rightAreaMapId = value; }
        }

        /// <summary>
        /// The four floats use FixedSize, so each is written as four bytes under wire type 5; the
        /// key for xa is (7 &lt;&lt; 3) | 5 = 61, or 0x3D. A value of 0 is not written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"xa", DataFormat = global::ProtoBuf.DataFormat.FixedSize), DefaultValue(default(float))]
        public float xa
        {
            get { return _xa; }
            set { _xa = value; }
        }

        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"xb", DataFormat = global::ProtoBuf.DataFormat.FixedSize), DefaultValue(default(float))]
        public float xb
        {
            get { return _xb; }
            set { _xb = value; }
        }

        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"ya", DataFormat = global::ProtoBuf.DataFormat.FixedSize), DefaultValue(default(float))]
        public float ya
        {
            get { return _ya; }
            set { _ya = value; }
        }

        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"yb", DataFormat = global::ProtoBuf.DataFormat.FixedSize), DefaultValue(default(float))]
        public float yb
        {
            get { return _yb; }
            set { _yb = value; }
        }
        /// <summary>
        /// Hands protobuf-net the holder for unknown fields; with createIfMissing false it can
        /// return null, and with true it creates one on first use and stores it in extensionObject.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
