/*
 * Gathers mission state in one message. It has repeated GameObjectTypedMessage lists at fields 2
 * and 3, a repeated int list at field 6, and three optional nested messages at fields 1, 4 and 5.
 * The serializer writes members in field-number order, not in the order they are declared here. It
 * merges input into the existing lists and references rather than replacing them.
 */
namespace com.obrevel.xy.proto {
    
    using System;
    using System.Collections.Generic;
    using ProtoBuf;

    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name="PlayerMissionList")]
    public partial class PlayerMissionList : global::ProtoBuf.IExtensible {   
        #region Codes for proper functioning of the extensible type PlayerMissionList
        /// <summary>
        /// Read-only and pre-allocated, so callers add to it rather than assign it. Merging further
        /// input into the same instance appends elements instead of replacing the earlier ones.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::com.obrevel.xy.proto.GameObjectTypedMessage> _acceptables = new global::System.Collections.Generic.List<global::com.obrevel.xy.proto.GameObjectTypedMessage>();
        [global::ProtoBuf.ProtoMemberAttribute(2, Name="acceptables", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::com.obrevel.xy.proto.GameObjectTypedMessage> acceptables
        {
          get { return _acceptables; }
        }

        /// <summary>
        /// Follows the same rules as acceptables: never null, with element order matching wire
        /// order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::com.obrevel.xy.proto.GameObjectTypedMessage> _acceptedmissions = new global::System.Collections.Generic.List<global::com.obrevel.xy.proto.GameObjectTypedMessage>();
        [global::ProtoBuf.ProtoMemberAttribute(3, Name="acceptedmissions", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::com.obrevel.xy.proto.GameObjectTypedMessage> acceptedmissions
        {
          get { return _acceptedmissions; }
        }
        
        /// <summary>
        /// Each int is written as its own tagged varint because the member is not marked packed. An
        /// empty list emits nothing, and duplicate values are kept.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _submitmissions = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMemberAttribute(6, Name="submitmissions", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> submitmissions
        {
          get { return _submitmissions; }
        }
        
        /// <summary>
        /// Optional nested message at field 1. Null leaves it out of the output.
        /// </summary>
        private global::com.obrevel.xy.proto.GeneralResponse _parentPlayerMissionList;
        [global::System.ComponentModel.DefaultValueAttribute(null), global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name="parentPlayerMissionList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::com.obrevel.xy.proto.GeneralResponse parentPlayerMissionList
        {
          get { return (_parentPlayerMissionList); }
          set { _parentPlayerMissionList = value; }
        }
        /// <summary>
        /// Null by default and present in the output only when assigned. It decodes as a nested
        /// message from field 4.
        /// </summary>
        private global::com.obrevel.xy.proto.CycleMissionProgressNotify _cycleMissionProgresses;
        [global::System.ComponentModel.DefaultValueAttribute(null), global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name="cycleMissionProgresses", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::com.obrevel.xy.proto.CycleMissionProgressNotify cycleMissionProgresses
        {
          get { return _cycleMissionProgresses; }
          set { _cycleMissionProgresses = value; }
        }
        /// <summary>
        /// Same handling as cycleMissionProgresses, but bound to field 5.
        /// </summary>
        private global::com.obrevel.xy.proto.CycleRefreshMissonDto _cycleRefreshMissions;
        [global::System.ComponentModel.DefaultValueAttribute(null), global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name="cycleRefreshMissions", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::com.obrevel.xy.proto.CycleRefreshMissonDto cycleRefreshMissions
        {
          get { return _cycleRefreshMissions; }
          set { _cycleRefreshMissions = value; }
        }
        /// <summary>
        /// Unknown field numbers found while decoding are parked here and written back out, so they
        /// are not lost when this object is serialized again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
      
    }
    
}
