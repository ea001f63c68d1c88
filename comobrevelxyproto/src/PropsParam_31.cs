/*
 * Carries an optional nested PropsParam (field 1), an integer gradeType (field 3) and a repeated
 * list of ints, disableSceneType (field 4), for protobuf-net. No member uses field 2, so a field 2
 * arriving on the wire is kept in the extension store rather than dropped.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;

namespace com.obrevel.xy.proto
{
    [ProtoContract(Name = @"PropsParam_31")]
    [Serializable]
    public partial class PropsParam_31 : IExtensible
    {
        private PropsParam _parentPropsParam_31;
        [ProtoMember(1, IsRequired = false, Name = @"parentPropsParam_31", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PropsParam parentPropsParam_31
        {
            get { return _parentPropsParam_31; }
            set { _parentPropsParam_31 = value; }
        }
        private int _gradeType;
        [ProtoMember(3, IsRequired = false, Name = @"gradeType", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int gradeType
        {
            get { return _gradeType; }
            set { _gradeType = value; }
        }
        private readonly List<int> _disableSceneType = new List<int>();
        /// <summary>
        /// Not packed: each entry is its own record, so the list [3, 5] writes 0x20 0x03 0x20 0x05.
        /// The getter-only list is filled by adding, and an empty list writes nothing.
        /// </summary>
        [ProtoMember(4, Name = @"disableSceneType", DataFormat = DataFormat.TwosComplement)]
        public List<int> disableSceneType
        {
            get { return _disableSceneType; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
