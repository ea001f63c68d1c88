/*
 * Defines a message with a nested SubmitCondition at field 1 plus equipmentId and embedGemCount
 * ints at fields 2 and 3. Each int is left off the wire when it is 0, and fields this class does
 * not know are retained across a round trip.
 */
namespace com.obrevel.xy.proto {
    
    using System;
    using ProtoBuf;

    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name="SubmitCondition_9")]
    public partial class SubmitCondition_9 : global::ProtoBuf.IExtensible {            
        #region Codes for proper functioning of the extensible type SubmitCondition_9
        /// <summary>
        /// Null means field 1 was absent in the input or never set. A null value writes nothing for
        /// that field.
        /// </summary>
        private global::com.obrevel.xy.proto.SubmitCondition _parentSubmitCondition_9;
        [global::System.ComponentModel.DefaultValueAttribute(null), global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name="parentSubmitCondition_9", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::com.obrevel.xy.proto.SubmitCondition parentSubmitCondition_9
        {
          get { return (_parentSubmitCondition_9); }
          set { _parentSubmitCondition_9 = value; }
        }
        /// <summary>
        /// Varint-encoded and omitted when 0. A receiver therefore gets 0 both for an explicit zero
        /// and for no value.
        /// </summary>
        private int _equipmentId;
        [global::System.ComponentModel.DefaultValueAttribute(default(int)), global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name="equipmentId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int equipmentId
        {
          get { return _equipmentId; }
          set { _equipmentId = value; }
        }
        /// <summary>
        /// Any int is accepted. A negative count is sent as-is and takes ten bytes in this format.
        /// </summary>
        private int _embedGemCount;
        [global::System.ComponentModel.DefaultValueAttribute(default(int)), global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name="embedGemCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int embedGemCount
        {
          get { return _embedGemCount; }
          set { _embedGemCount = value; }
        }
        /// <summary>
        /// Backing store for unrecognised fields, created only when createIfMissing asks for it.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
      
    }
    
}
