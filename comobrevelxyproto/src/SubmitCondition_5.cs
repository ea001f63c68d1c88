/*
 * Defines a message with a nested SubmitCondition at field 1 and an int contribution at field 2.
 * Unrecognised fields are preserved for round trips.
 */
namespace com.obrevel.xy.proto {
    
    using System;
    using ProtoBuf;

    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name="SubmitCondition_5")]
    public partial class SubmitCondition_5 : global::ProtoBuf.IExtensible {            
        #region Codes for proper functioning of the extensible type SubmitCondition_5
        /// <summary>
        /// Null means field 1 was absent. When set, the whole SubmitCondition is written as a
        /// length-prefixed block before contribution.
        /// </summary>
        private global::com.obrevel.xy.proto.SubmitCondition _parentSubmitCondition_5;
        [global::System.ComponentModel.DefaultValueAttribute(null), global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name="parentSubmitCondition_5", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::com.obrevel.xy.proto.SubmitCondition parentSubmitCondition_5
        {
          get { return (_parentSubmitCondition_5); }
          set { _parentSubmitCondition_5 = value; }
        }
        /// <summary>
        /// Encoded as a varint only when non-zero. For example, 300 takes two bytes, while 0 takes
        /// none because it matches the default.
        /// </summary>
        private int _contribution;
        [global::System.ComponentModel.DefaultValueAttribute(default(int)), global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name="contribution", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int contribution
        {
          get { return _contribution; }
          set { _contribution = value; }
        }
        /// <summary>
        /// Created on demand to hold fields this class does not declare.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
      
    }
    
}
