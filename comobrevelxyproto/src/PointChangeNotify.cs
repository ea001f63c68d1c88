/*
 * Carries two floats, a string and an integer as a protobuf-net message, keeping unknown fields in
 * the extension object. Each value equal to its default of 0 or empty is left off the wire.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace com.obrevel.xy.proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PointChangeNotify")]
    public class PointChangeNotify : global::ProtoBuf.IExtensible
    {
        public PointChangeNotify() {}
        
        /// <summary>
        /// Written as fixed32 after tag byte 13; an x of 0.0 matches DefaultValue and is skipped,
        /// so a point at the origin encodes without its x.
        /// </summary>
        private float _x = default(float);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"x", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValueAttribute(default(float))]
        public float x
        {
            get { return _x; }
            set { _x = value; }
        }

        private float _y = default(float);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"y", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValueAttribute(default(float))]
        public float y
        {
            get { return _y; }
            set { _y = value; }
        }

        /// <summary>
        /// Field number 4 is declared before field 3; protobuf-net orders fields by number, not by
        /// declaration. Changing either number alters the wire format, while reordering the members
        /// does not.
        /// </summary>
        private string _playerId = string.Empty;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"playerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string playerId
        {
            get { return _playerId; }
            set { _playerId = value; }
        }

        private int _shotId = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"shotId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int shotId
        {
            get { return _shotId; }
            set { _shotId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
