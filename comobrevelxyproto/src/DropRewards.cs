/*
 * Defines a protobuf-net message with a repeated ItemDto list at field 2 and an optional nested
 * GeneralResponse at field 1. It also keeps any fields this class does not declare. The serializer
 * reads each field number and routes it to the matching member, so the wire identity is the
 * number, not the property name.
 */
namespace com.obrevel.xy.proto {
    
    using System;
    using System.Collections.Generic;
    using ProtoBuf;

    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name="DropRewards")]
    public partial class DropRewards : global::ProtoBuf.IExtensible {
        
        #region Codes for proper functioning of the extensible type DropRewards
        /// <summary>
        /// The list is created once and has no setter, so it is never null. Decoding appends each
        /// incoming element in wire order. An empty list writes nothing for field 2.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::com.obrevel.xy.proto.ItemDto> _descreaseArray = new global::System.Collections.Generic.List<global::com.obrevel.xy.proto.ItemDto>();
        [global::ProtoBuf.ProtoMemberAttribute(2, Name="descreaseArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::com.obrevel.xy.proto.ItemDto> descreaseArray
        {
          get { return _descreaseArray; }
        }
        
        /// <summary>
        /// Null by default. A null reference is left off the wire, and after decoding it stays null
        /// unless field 1 was present.
        /// </summary>
        private global::com.obrevel.xy.proto.GeneralResponse _parentDropRewards;
        [global::System.ComponentModel.DefaultValueAttribute(null), global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name="parentDropRewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::com.obrevel.xy.proto.GeneralResponse parentDropRewards
        {
          get { return (_parentDropRewards); }
          set { _parentDropRewards = value; }
        }
        /// <summary>
        /// Holds fields read from input whose numbers this class lacks. They are written back out
        /// when the object is serialized again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
      
    }
    
}
