/*
 * Defines a message that pairs an optional nested LogicParamAdapter at field 1 with an int id at
 * field 2. Fields this class does not declare are kept for re-serialization.
 */
namespace com.obrevel.xy.proto {
    
    using System;
    using ProtoBuf;

    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name="MountMouldUnlockCondition")]
    public partial class MountMouldUnlockCondition : global::ProtoBuf.IExtensible {      
        #region Codes for proper functioning of the extensible type MountMouldUnlockCondition
        /// <summary>
        /// Decoded only when field 1 is present in the input; otherwise it stays null. Leaving it
        /// null when sending omits the field entirely.
        /// </summary>
        private global::com.obrevel.xy.proto.LogicParamAdapter _parentMountMouldUnlockCondition;
        [global::System.ComponentModel.DefaultValueAttribute(null), global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name="parentMountMouldUnlockCondition", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::com.obrevel.xy.proto.LogicParamAdapter parentMountMouldUnlockCondition
        {
          get { return (_parentMountMouldUnlockCondition); }
          set { _parentMountMouldUnlockCondition = value; }
        }
        /// <summary>
        /// With the default 0, the field is skipped when writing. An id of 0 and a missing id
        /// therefore decode the same way.
        /// </summary>
        private int _id;
        [global::System.ComponentModel.DefaultValueAttribute(default(int)), global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
          get { return _id; }
          set { _id = value; }
        }
        /// <summary>
        /// Lazily created holder for unrecognised fields, so they are passed through rather than
        /// dropped.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
      
    }
    
}
