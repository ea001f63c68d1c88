/*
 * Same wire layout as PropsParam_24: an optional PropsParam in field 1 and an integer exp in field
 * 2, with zero and null left unwritten.
 */
using System;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
    [ProtoContract(Name = @"PropsParam_25")]
    [Serializable]
    public partial class PropsParam_25 : IExtensible
    {
        private PropsParam _parentPropsParam_25;
        /// <summary>
        /// Key 0x0A plus a length prefix; a null parent is omitted and reads back as null.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"parentPropsParam_25", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PropsParam parentPropsParam_25
        {
            get { return _parentPropsParam_25; }
            set { _parentPropsParam_25 = value; }
        }
        private int _exp;
        [ProtoMember(2, IsRequired = false, Name = @"exp", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int exp
        {
            get { return _exp; }
            set { _exp = value; }
        }
        private IExtension extensionObject;
        /// <summary>
        /// Created lazily, only when asked for with createIfMissing set.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
