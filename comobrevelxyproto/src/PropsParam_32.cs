/*
 * Holds an optional nested PropsParam (field 1) and five integers, petId, grade, mix, positive and
 * negative, in fields 2 through 6 for protobuf-net. Each integer equal to zero and a null parent
 * are left off the wire. Reading fills only the fields present and leaves the rest at zero or
 * null.
 */
using System;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
    [ProtoContract(Name = @"PropsParam_32")]
    [Serializable]
    public partial class PropsParam_32 : IExtensible
    {
        private PropsParam _parentPropsParam_32;
        [ProtoMember(1, IsRequired = false, Name = @"parentPropsParam_32", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PropsParam parentPropsParam_32
        {
            get { return _parentPropsParam_32; }
            set { _parentPropsParam_32 = value; }
        }
        private int _petId;
        /// <summary>
        /// Key 0x10; keys rise by 8 per field number, so grade is 0x18, mix 0x20, positive 0x28 and
        /// negative 0x30.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"petId", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int petId
        {
            get { return _petId; }
            set { _petId = value; }
        }
        private int _grade;
        [ProtoMember(3, IsRequired = false, Name = @"grade", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int grade
        {
            get { return _grade; }
            set { _grade = value; }
        }
        private int _mix;
        [ProtoMember(4, IsRequired = false, Name = @"mix", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int mix
        {
            get { return _mix; }
            set { _mix = value; }
        }
        private int _positive;
        [ProtoMember(5, IsRequired = false, Name = @"positive", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int positive
        {
            get { return _positive; }
            set { _positive = value; }
        }
        private int _negative;
        /// <summary>
        /// An int field like the others; any sign is allowed, but a negative value takes ten bytes
        /// on the wire because this is a plain varint, not zigzag.
        /// </summary>
        [ProtoMember(6, IsRequired = false, Name = @"negative", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int negative
        {
            get { return _negative; }
            set { _negative = value; }
        }
        private IExtension extensionObject;
        /// <summary>
        /// Keeps unknown field numbers read from the wire so they are re-emitted on the next write.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
