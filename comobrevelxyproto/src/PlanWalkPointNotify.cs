/*
 * Defines two protobuf messages that carry a scene id, a 2D point and a move speed for players.
 * PlanWalkPointNotify is addressed to a list of integer player ids, and PointResetNotify to a
 * single string id. Their field numbers and types differ: PointResetNotify puts playerId at 1,
 * shifts the rest up by one and sends moveSpeed as an integer, so bytes written for one type
 * cannot be read as the other. Both keep unrecognised fields in a lazily created extension object
 * so they survive a read-and-rewrite.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace com.obrevel.xy.proto {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PlanWalkPointNotify")]
    public class PlanWalkPointNotify : global::ProtoBuf.IExtensible
    {
        private int _sceneId;
        private float _x;
        private float _y;
        private float _moveSpeed;
        /// <summary>
        /// Read-only and created with the object, so the getter never returns null. On
        /// deserialisation, entries are added to this same list, so reading into an object that
        /// already holds ids appends rather than replaces.
        /// </summary>
        private readonly List<int> _playerId = new List<int>();
        private IExtension extensionObject;
        /// <summary>
        /// Returns the holder for fields this class does not declare. With createIfMissing false it
        /// can return null when none were read.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        /// <summary>
        /// Written as a plain varint: small positive ids take one or two bytes, but a negative id
        /// such as -1 takes ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"sceneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int sceneId
        {
            get { return _sceneId; }
            set { _sceneId = value; }
        }
        /// <summary>
        /// Fixed 32-bit encoding: every non-zero coordinate costs the tag plus four bytes, and 0
        /// matches the default and is left out.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"x", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float x
        {
            get { return _x; }
            set { _x = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"y", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float y
        {
            get { return _y; }
            set { _y = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"moveSpeed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float moveSpeed
        {
            get { return _moveSpeed; }
            set { _moveSpeed = value; }
        }
        /// <summary>
        /// Not marked packed, so each id is written as its own tag-and-varint pair; an empty list
        /// writes nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, Name = @"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> playerId
        {
            get { return _playerId; }
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PointResetNotify")]
    public class PointResetNotify : global::ProtoBuf.IExtensible
    {
        private int _sceneId;
        private float _x;
        private float _y;
        private int _moveSpeed;
        private string _playerId = string.Empty;
        
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"playerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string playerId
        {
            get { return _playerId; }
            set { _playerId = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"sceneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int sceneId
        {
            get { return _sceneId; }
            set { _sceneId = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"x", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float x
        {
            get { return _x; }
            set { _x = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"y", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float y
        {
            get { return _y; }
            set { _y = value; }
        }
        /// <summary>
        /// This is an integer varint, not a fixed 32-bit float, so fractional speeds cannot be sent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"moveSpeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int moveSpeed
        {
            get { return _moveSpeed; }
            set { _moveSpeed = value; }
        }

    }

}
