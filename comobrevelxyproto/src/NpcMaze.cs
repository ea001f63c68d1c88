/*
 * Defines a protobuf-net message of three float lists, an int list and an optional nested Npc. The
 * lists are repeated, unpacked fields: each element goes out as its own tagged entry, floats as
 * fixed 4-byte values and ints as varints. Reading appends elements in order to the lists the
 * object already holds. Nothing ties the lengths of toX, toY, toRadius and toShotId together, so
 * any pairing by index is left to callers.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;
namespace com.obrevel.xy.proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"NpcMaze")]
    public class NpcMaze : global::ProtoBuf.IExtensible
    {
        public NpcMaze() {}
        
        /// <summary>
        /// FixedSize makes each float a 4-byte little-endian value after tag byte 13 ((1 &lt;&lt;
        /// 3) | 5), so three values cost 15 bytes in this field.
        /// </summary>
        private readonly global::System.Collections.Generic.List<float> _toX = new global::System.Collections.Generic.List<float>();
        [global::ProtoBuf.ProtoMember(1, Name = @"toX", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public global::System.Collections.Generic.List<float> toX
        {
            get { return _toX; }
        }
        private readonly global::System.Collections.Generic.List<float> _toY = new global::System.Collections.Generic.List<float>();
        [global::ProtoBuf.ProtoMember(2, Name = @"toY", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public global::System.Collections.Generic.List<float> toY
        {
            get { return _toY; }
        }
        private readonly global::System.Collections.Generic.List<float> _toRadius = new global::System.Collections.Generic.List<float>();
        [global::ProtoBuf.ProtoMember(3, Name = @"toRadius", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public global::System.Collections.Generic.List<float> toRadius
        {
            get { return _toRadius; }
        }
        private Npc _parentNpcMaze = null;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"parentNpcMaze", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public Npc parentNpcMaze
        {
            get { return _parentNpcMaze; }
            set { _parentNpcMaze = value; }
        }
        /// <summary>
        /// Field 5 is declared after the nested Npc but is still varint-encoded per element; an
        /// empty list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _toShotId = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(5, Name = @"toShotId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> toShotId
        {
            get { return _toShotId; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
