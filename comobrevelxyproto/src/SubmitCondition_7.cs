/*
 * Defines a message that nests a SubmitCondition at field 1 and adds equipmentId and identifyCount
 * ints at fields 2 and 3. Each int is skipped on write when it equals 0, and any fields this class
 * lacks are retained for re-serialization.
 */
namespace com.obrevel.xy.proto {
    
    using System;
    using ProtoBuf;

    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name="SubmitCondition_7")]
    public partial class SubmitCondition_7 : global::ProtoBuf.IExtensible {            
        #region Codes for proper functioning of the extensible type SubmitCondition_7
        /// <summary>
        /// Stays null unless field 1 is decoded or the property is set. Null keeps field 1 out of
        /// the output.
        /// </summary>
        private global::com.obrevel.xy.proto.SubmitCondition _parentSubmitCondition_7;
        [global::System.ComponentModel.DefaultValueAttribute(null), global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name="parentSubmitCondition_7", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::com.obrevel.xy.proto.SubmitCondition parentSubmitCondition_7
        {
          get { return (_parentSubmitCondition_7); }
          set { _parentSubmitCondition_7 = value; }
        }
        /// <summary>
        /// Written as a standard varint. For example, 1000 takes two bytes and 0 is not written at
        /// all.
        /// </summary>
        private int _equipmentId;
        [global::System.ComponentModel.DefaultValueAttribute(default(int)), global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name="equipmentId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int equipmentId
        {
          get { return _equipmentId; }
          set { _equipmentId = value; }
        }
        /// <summary>
        /// No range is enforced. A negative value is stored and sent unchanged, costing ten bytes.
        /// </summary>
        private int _identifyCount;
        [global::System.ComponentModel.DefaultValueAttribute(default(int)), global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name="identifyCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int identifyCount
        {
          get { return _identifyCount; }
          set { _identifyCount = value; }
        }
        /// <summary>
        /// Lazily created store that lets unknown fields pass through a decode and re-encode cycle.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
      
    }
    
}
