/*
 * Carries a single boolean as protobuf-net field 1, keeping any unknown fields in the extension
 * object.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace com.obrevel.xy.proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"WorldMapShowTransmitNotify")]
    public class WorldMapShowTransmitNotify : global::ProtoBuf.IExtensible
    {
        public WorldMapShowTransmitNotify() {}
        
        /// <summary>
        /// Encoded as varint 1 after tag byte 8 when true; false equals DefaultValue, so a message
        /// holding false serializes to zero bytes.
        /// </summary>
        private bool _showTransmit = default(bool);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"showTransmit", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(false)]
        public bool showTransmit
        {
            get { return _showTransmit; }
            set { _showTransmit = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
