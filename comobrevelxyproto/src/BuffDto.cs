/*
 * Defines a protobuf-net message for one buff, with a nested GeneralResponse in field 1 and three
 * ints, buffId, buffValue and size, in fields 2 to 4. Each int is varint-encoded and skipped when
 * it equals 0, so a zero and an absent field read back the same. Unrecognised fields are held in
 * the extension object and written back on reserialization.
 */
using global::System;
using global::System.Collections.Generic;
using ProtoBuf;
namespace com.obrevel.xy.proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BuffDto")]
    public class BuffDto : global::ProtoBuf.IExtensible
    {
        public BuffDto() {}
        
        private GeneralResponse _parentBuffDto = default(GeneralResponse);

        /// <summary>
        /// Null is the default, so a buff with no nested GeneralResponse writes nothing for field
        /// 1.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="parentBuffDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public GeneralResponse parentBuffDto
        {
            get { return _parentBuffDto; }
            set { _parentBuffDto = value;}
        }

        private int _buffId = default(int);

        [global::System.ComponentModel.DefaultValue(0)]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="buffId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int buffId
        {
            get { return _buffId; }
            set { _buffId = value;}
        }

        private int _buffValue = default(int);

        /// <summary>
        /// With TwosComplement, a negative value such as -1 costs ten bytes on the wire.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(0)]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="buffValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int buffValue
        {
            get { return _buffValue; }
            set { _buffValue = value;}
        }

        private int _size = default(int);

        [global::System.ComponentModel.DefaultValue(0)]
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="size", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int size
        {
            get { return _size; }
            set { _size = value;}
        }

        /// <summary>
        /// Filled through Extensible.GetExtensionObject, which creates it on demand when
        /// createIfMissing is true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
