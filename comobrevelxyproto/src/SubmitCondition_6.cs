/*
 * Defines a message that nests a SubmitCondition at field 1 and adds two ints, propsId and
 * applyCount, at fields 2 and 3. The code enforces no range or relation between the two ints, and
 * each is omitted on write when it is 0.
 */
namespace com.obrevel.xy.proto {
    
    using System;
    using ProtoBuf;

    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name="SubmitCondition_6")]
    public partial class SubmitCondition_6 : global::ProtoBuf.IExtensible {            
        #region Codes for proper functioning of the extensible type SubmitCondition_6
        /// <summary>
        /// Null by default. It is written as a nested message only when assigned, and it is read
        /// only if field 1 is present.
        /// </summary>
        private global::com.obrevel.xy.proto.SubmitCondition _parentSubmitCondition_6;
        [global::System.ComponentModel.DefaultValueAttribute(null), global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name="parentSubmitCondition_6", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::com.obrevel.xy.proto.SubmitCondition parentSubmitCondition_6
        {
          get { return (_parentSubmitCondition_6); }
          set { _parentSubmitCondition_6 = value; }
        }
        /// <summary>
        /// Zero is the default and is not written, so a receiver that sees no field 2 gets propsId
        /// 0.
        /// </summary>
        private int _propsId;
        [global::System.ComponentModel.DefaultValueAttribute(default(int)), global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name="propsId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int propsId
        {
          get { return _propsId; }
          set { _propsId = value; }
        }
        /// <summary>
        /// No lower bound is checked. A negative count is accepted and, in this varint format,
        /// takes ten bytes on the wire.
        /// </summary>
        private int _applyCount;
        [global::System.ComponentModel.DefaultValueAttribute(default(int)), global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name="applyCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int applyCount
        {
          get { return _applyCount; }
          set { _applyCount = value; }
        }
        /// <summary>
        /// Holds unrecognised fields from input so they are emitted again on the next
        /// serialization.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
      
    }
    
}
