/*
 * This is a protobuf-net contract with one repeated message field. Each element is a
 * GameObjectTypedMessage wrapper whose content reader must resolve to a concrete condition type.
 */
namespace com.obrevel.xy.proto {
    
    using System;
    using System.Collections.Generic;
    using ProtoBuf;

    /// <summary>
    /// A mission's accept conditions; as in SubmitConditions, each element is a typed
    /// AcceptCondition_N.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name="AcceptConditions")]
    public partial class AcceptConditions : global::ProtoBuf.IExtensible {       
        /// <summary>
        /// The list is created with the object and has no setter; protobuf-net appends decoded
        /// elements to it, and an empty list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::com.obrevel.xy.proto.GameObjectTypedMessage> _acceptConditionArray = new global::System.Collections.Generic.List<global::com.obrevel.xy.proto.GameObjectTypedMessage>();
        [global::ProtoBuf.ProtoMemberAttribute(1, Name="acceptConditionArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::com.obrevel.xy.proto.GameObjectTypedMessage> acceptConditionArray
        {
          get { return _acceptConditionArray; }
        }
        
        /// <summary>
        /// Unknown fields are kept here, created lazily on request.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
