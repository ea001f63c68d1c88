/*
 * Pairs an optional nested PropsParam (field 1) with an integer itemConfigId (field 2) for
 * protobuf-net. Null and zero are the declared defaults, so they are not written and an absent
 * field reads back as null or zero. Fields this type does not declare are kept in the extension
 * store.
 */
using System;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
    [ProtoContract(Name = @"PropsParam_18")]
    [Serializable]
    public partial class PropsParam_18 : IExtensible
    {
        private PropsParam _parentPropsParam_18;
        [ProtoMember(1, IsRequired = false, Name = @"parentPropsParam_18", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PropsParam parentPropsParam_18
        {
            get { return _parentPropsParam_18; }
            set { _parentPropsParam_18 = value; }
        }
        private int _itemConfigId;
        /// <summary>
        /// TwosComplement means a plain varint: 7 goes out as key 0x10 then 0x07, while any
        /// negative value takes ten bytes.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"itemConfigId", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int itemConfigId
        {
            get { return _itemConfigId; }
            set { _itemConfigId = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
