/*
 * Wraps a single repeated field of GameObjectTypedMessage entries at field 1, plus storage for
 * unrecognised fields.
 */
namespace com.obrevel.xy.proto {
    
    using System;
    using System.Collections.Generic;
    using ProtoBuf;

    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name="SubmitConditions")]
    public partial class SubmitConditions : global::ProtoBuf.IExtensible {       
        #region Codes for proper functioning of the extensible type SubmitConditions
        /// <summary>
        /// Never null and has no setter. Each element is written as its own length-prefixed field-1
        /// entry in list order, and an empty list produces no bytes for this field.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::com.obrevel.xy.proto.GameObjectTypedMessage> _submitConditionArray = new global::System.Collections.Generic.List<global::com.obrevel.xy.proto.GameObjectTypedMessage>();
        [global::ProtoBuf.ProtoMemberAttribute(1, Name="submitConditionArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::com.obrevel.xy.proto.GameObjectTypedMessage> submitConditionArray
        {
          get { return _submitConditionArray; }
        }
        
        /// <summary>
        /// Holds unknown fields so they can be written back out unchanged.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
      
    }
    
}
