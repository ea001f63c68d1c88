/*
 * Defines a message with a nested SubmitCondition at field 1 plus equipmentId and refreshCount
 * ints at fields 2 and 3. Only non-default values reach the wire, so zero and absence read back
 * identically. Unrecognised fields are kept.
 */
namespace com.obrevel.xy.proto {
    
    using System;
    using ProtoBuf;

    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name="SubmitCondition_8")]
    public partial class SubmitCondition_8 : global::ProtoBuf.IExtensible {            
        #region Codes for proper functioning of the extensible type SubmitCondition_8
        /// <summary>
        /// Null by default. When assigned, it is emitted first, as a length-prefixed nested message
        /// under field 1.
        /// </summary>
        private global::com.obrevel.xy.proto.SubmitCondition _parentSubmitCondition_8;
        [global::System.ComponentModel.DefaultValueAttribute(null), global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name="parentSubmitCondition_8", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::com.obrevel.xy.proto.SubmitCondition parentSubmitCondition_8
        {
          get { return (_parentSubmitCondition_8); }
          set { _parentSubmitCondition_8 = value; }
        }
        /// <summary>
        /// An equipmentId of 0 is not written and reads back as 0, so 0 cannot mark an explicit
        /// value distinct from a missing one.
        /// </summary>
        private int _equipmentId;
        [global::System.ComponentModel.DefaultValueAttribute(default(int)), global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name="equipmentId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int equipmentId
        {
          get { return _equipmentId; }
          set { _equipmentId = value; }
        }
        /// <summary>
        /// No bounds check applies. For example, 127 fits in one varint byte, while 128 needs two.
        /// </summary>
        private int _refreshCount;
        [global::System.ComponentModel.DefaultValueAttribute(default(int)), global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name="refreshCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int refreshCount
        {
          get { return _refreshCount; }
          set { _refreshCount = value; }
        }
        /// <summary>
        /// Keeps fields with unknown numbers and re-emits them when the object is serialized.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
      
    }
    
}
