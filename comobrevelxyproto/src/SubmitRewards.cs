/*
 * Holds a reward result: a nested GeneralResponse at field 1, an ItemDto list at field 2, an int
 * petId at field 3 and a second ItemDto list, maleRewardArray, at field 4. The two lists are
 * separate fields, and nothing here merges them or chooses between them. Values at their defaults
 * are not written.
 */
namespace com.obrevel.xy.proto {
    
    using System;
    using System.Collections.Generic;
    using ProtoBuf;

    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name="SubmitRewards")]
    public partial class SubmitRewards : global::ProtoBuf.IExtensible {      
        #region Codes for proper functioning of the extensible type SubmitRewards
        /// <summary>
        /// Getter-only and pre-created, so it is never null. Decoded items are appended in wire
        /// order, and an empty list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::com.obrevel.xy.proto.ItemDto> _rewardArray = new global::System.Collections.Generic.List<global::com.obrevel.xy.proto.ItemDto>();
        [global::ProtoBuf.ProtoMemberAttribute(2, Name="rewardArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::com.obrevel.xy.proto.ItemDto> rewardArray
        {
          get { return _rewardArray; }
        }

        /// <summary>
        /// Although declared before petId, field 4 is written after it because output follows field
        /// numbers. Like rewardArray, it cannot be replaced, only filled.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::com.obrevel.xy.proto.ItemDto> _maleRewardArray = new global::System.Collections.Generic.List<global::com.obrevel.xy.proto.ItemDto>();
        [global::ProtoBuf.ProtoMemberAttribute(4, Name="maleRewardArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::com.obrevel.xy.proto.ItemDto> maleRewardArray
        {
          get { return _maleRewardArray; }
        }
        
        /// <summary>
        /// Null by default and left out of the output while null. It is decoded only when field 1
        /// appears.
        /// </summary>
        private global::com.obrevel.xy.proto.GeneralResponse _parentSubmitRewards;
        [global::System.ComponentModel.DefaultValueAttribute(null), global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name="parentSubmitRewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::com.obrevel.xy.proto.GeneralResponse parentSubmitRewards
        {
          get { return (_parentSubmitRewards); }
          set { _parentSubmitRewards = value; }
        }
        /// <summary>
        /// A petId of 0 is omitted on write and reads back as 0. Zero therefore cannot signal an
        /// explicit value distinct from absence.
        /// </summary>
        private int _petId;
        [global::System.ComponentModel.DefaultValueAttribute(default(int)), global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name="petId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int petId
        {
          get { return _petId; }
          set { _petId = value; }
        }
        /// <summary>
        /// Stores fields whose numbers this class does not declare and re-emits them on
        /// serialization.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
      
    }
    
}
