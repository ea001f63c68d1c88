/*
 * Defines a message that nests a MountMouldUnlockCondition at field 1 and adds an int minGrade at
 * field 2. Decoding it descends into the nested message, which in turn may carry its own nested
 * LogicParamAdapter.
 */
namespace com.obrevel.xy.proto {
    
    using System;
    using ProtoBuf;

    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name="MountMouldUnlockCondition_1")]
    public partial class MountMouldUnlockCondition_1 : global::ProtoBuf.IExtensible {     
        #region Codes for proper functioning of the extensible type MountMouldUnlockCondition_1
        /// <summary>
        /// Null means field 1 was absent or never assigned. When set, the whole nested message is
        /// written as one length-prefixed block ahead of minGrade, because output follows
        /// field-number order.
        /// </summary>
        private global::com.obrevel.xy.proto.MountMouldUnlockCondition _parentMountMouldUnlockCondition_1;
        [global::System.ComponentModel.DefaultValueAttribute(null), global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name="parentMountMouldUnlockCondition_1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::com.obrevel.xy.proto.MountMouldUnlockCondition parentMountMouldUnlockCondition_1
        {
          get { return (_parentMountMouldUnlockCondition_1); }
          set { _parentMountMouldUnlockCondition_1 = value; }
        }
        /// <summary>
        /// Written as a varint only when non-zero. For example, 3 takes one byte and -1 takes ten.
        /// </summary>
        private int _minGrade;
        [global::System.ComponentModel.DefaultValueAttribute(default(int)), global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name="minGrade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int minGrade
        {
          get { return _minGrade; }
          set { _minGrade = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
      
    }
    
}
