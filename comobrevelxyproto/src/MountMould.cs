/*
 * Holds one record of seven optional fields bound to protobuf field numbers 1 to 7: five ints, one
 * string and one nested message. Renaming a property keeps the wire format, while changing a
 * number breaks it; the Name values serve schema output only. A field equal to its declared
 * default is not written, so a receiver cannot tell 0 or an empty string from an absent field.
 */
namespace com.obrevel.xy.proto {
    
    using System;
    using ProtoBuf;

    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name="MountMould")]
    public partial class MountMould : global::ProtoBuf.IExtensible {  
        #region Codes for proper functioning of the extensible type MountMould
        /// <summary>
        /// TwosComplement encodes the int as a standard varint. Small non-negative values such as 5
        /// take one byte, while any negative value such as -1 takes ten bytes.
        /// </summary>
        private int _id;
        [global::System.ComponentModel.DefaultValueAttribute(default(int)), global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
          get { return _id; }
          set { _id = value; }
        }
        /// <summary>
        /// Starts as an empty string rather than null, matching the default of "", so a fresh
        /// instance writes nothing for field 2. Non-empty values go out as length-prefixed UTF-8.
        /// </summary>
        private string _mould = string.Empty;
        [global::System.ComponentModel.DefaultValueAttribute(""), global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name="mould", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string mould
        {
          get { return _mould; }
          set { _mould = value; }
        }
        /// <summary>
        /// type is a plain int with no enum attached, so any received value, including unexpected
        /// ones, is stored unchanged.
        /// </summary>
        private int _type;
        [global::System.ComponentModel.DefaultValueAttribute(default(int)), global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name="type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int type
        {
          get { return _type; }
          set { _type = value; }
        }
        private string _name = string.Empty;
        [global::System.ComponentModel.DefaultValueAttribute(""), global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name="name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name
        {
          get { return _name; }
          set { _name = value; }
        }
        /// <summary>
        /// Like the other ints, 0 is the default and is omitted on write. Reading back absent and
        /// zero therefore both give 0.
        /// </summary>
        private int _validTime;
        [global::System.ComponentModel.DefaultValueAttribute(default(int)), global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name="validTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int validTime
        {
          get { return _validTime; }
          set { _validTime = value; }
        }
        private int _logicId;
        [global::System.ComponentModel.DefaultValueAttribute(default(int)), global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name="logicId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int logicId
        {
          get { return _logicId; }
          set { _logicId = value; }
        }
        /// <summary>
        /// Null by default. When set, it is written as a length-prefixed nested
        /// GameObjectTypedMessage, and when null, field 7 is omitted entirely.
        /// </summary>
        private global::com.obrevel.xy.proto.GameObjectTypedMessage _mountMouldUnlockCondition;
        [global::System.ComponentModel.DefaultValueAttribute(null), global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name="mountMouldUnlockCondition", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::com.obrevel.xy.proto.GameObjectTypedMessage mountMouldUnlockCondition
        {
          get { return _mountMouldUnlockCondition; }
          set { _mountMouldUnlockCondition = value; }
        }
        /// <summary>
        /// Backing store for unknown fields. GetExtensionObject creates it lazily only when
        /// createIfMissing is true, and its contents are re-emitted on serialization so
        /// unrecognised data survives a round trip.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }
}
