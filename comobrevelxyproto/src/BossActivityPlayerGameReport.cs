/*
 * Defines a protobuf-net message that holds a nested PlayerGameReport in field 1, a damage value
 * in field 2 and a repeated BuffDto list in field 3. The field numbers, not the property names,
 * fix the wire layout. Unknown incoming fields are kept in the extension object so they survive a
 * round trip.
 */
using global::System;
using global::System.Collections.Generic;
using ProtoBuf;
namespace com.obrevel.xy.proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BossActivityPlayerGameReport")]
    public class BossActivityPlayerGameReport : global::ProtoBuf.IExtensible
    {
        public BossActivityPlayerGameReport () {}
        
        private PlayerGameReport _parentBossActivityPlayerGameReport = default(PlayerGameReport);

        /// <summary>
        /// Left null, field 1 is omitted from the output.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="parentBossActivityPlayerGameReport", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public PlayerGameReport parentBossActivityPlayerGameReport
        {
            get { return _parentBossActivityPlayerGameReport; }
            set { _parentBossActivityPlayerGameReport = value;}
        }

        private int _damage = default(int);

        /// <summary>
        /// A damage of 0 equals the declared default and is not written. Because it is encoded as a
        /// plain varint, a negative value takes ten bytes.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(0)]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int damage
        {
            get { return _damage; }
            set { _damage = value;}
        }

        /// <summary>
        /// The list is never replaced: deserialization appends to this instance, so callers edit
        /// its contents.
        /// </summary>
        private readonly List<com.obrevel.xy.proto.BuffDto> _buffs = new List<com.obrevel.xy.proto.BuffDto>();

        [global::ProtoBuf.ProtoMember(3, Name="buffs", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<com.obrevel.xy.proto.BuffDto> buffs
        {
            get { return _buffs; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
