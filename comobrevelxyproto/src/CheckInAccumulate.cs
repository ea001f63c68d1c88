/*
 * Defines a protobuf-net message of two integers and a string, read and written by field numbers 1
 * to 3. Any unrecognised fields are kept in an extension object, so they survive a read-then-write
 * round trip. Each field has a DefaultValue that matches its initializer. A value left at 0 or
 * empty is therefore omitted when written, and comes back as that same default when read.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace com.obrevel.xy.proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CheckInAccumulate")]
    public class CheckInAccumulate : global::ProtoBuf.IExtensible
    {
        public CheckInAccumulate() {}
        
        private int _id = default(int);
        /// <summary>
        /// Encoded as a varint after tag byte 8 ((1 &lt;&lt; 3) | 0), so an id of 150 becomes 08 96
        /// 01 and a negative id takes ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        private int _itemConfigId = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"itemConfigId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int itemConfigId
        {
            get { return _itemConfigId; }
            set { _itemConfigId = value; }
        }

        private string _rewardDesc = string.Empty;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"rewardDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string rewardDesc
        {
            get { return _rewardDesc; }
            set { _rewardDesc = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
