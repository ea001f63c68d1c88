/*
 * Holds an optional nested PropsParam (field 1) and three integers, buffTime (field 2), buffId
 * (field 3) and grade (field 4), for protobuf-net; zeros and a null parent are not written.
 */
using System;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
    [ProtoContract(Name = @"PropsParam_33")]
    [Serializable]
    public partial class PropsParam_33 : IExtensible
    {
        private PropsParam _parentPropsParam_33;
        [ProtoMember(1, IsRequired = false, Name = @"parentPropsParam_33", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PropsParam parentPropsParam_33
        {
            get { return _parentPropsParam_33; }
            set { _parentPropsParam_33 = value; }
        }
        private int _buffTime;
        /// <summary>
        /// Key 0x10; PropsParam_22 carries buffTime under field 3 instead, so these bytes do not
        /// read correctly as that type.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"buffTime", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int buffTime
        {
            get { return _buffTime; }
            set { _buffTime = value; }
        }
        private int _buffId;
        /// <summary>
        /// Key 0x18; a buffId of 1000 encodes as 0x18 0xE8 0x07.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"buffId", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int buffId
        {
            get { return _buffId; }
            set { _buffId = value; }
        }
        private int _grade;
        [ProtoMember(4, IsRequired = false, Name = @"grade", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int grade
        {
            get { return _grade; }
            set { _grade = value; }
        }
        private IExtension extensionObject;
        /// <summary>
        /// Keeps unknown fields from the wire so they survive a read and re-write.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
