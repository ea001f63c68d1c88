/*
 * Carries seven optional fields for protobuf-net to map to and from wire fields 1 to 7, pairing
 * integer ids with text descriptions. Integers are varints and strings are length-prefixed UTF-8.
 * Any value equal to its declared default (0 or empty) is left out of the output, so a reader
 * cannot tell an unset field from one set to its default. Fields the contract does not know are
 * kept in the extension object instead of being dropped.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace com.obrevel.xy.proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CheckInDaily")]
    public class CheckInDaily : global::ProtoBuf.IExtensible
    {
        public CheckInDaily() {}
        
        private int _id = default(int);
        /// <summary>
        /// The numbers in ProtoMember, not the order of declaration, decide the wire layout;
        /// changing one breaks decoding of data written before the change.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Field 2 is written as tag byte 18 ((2 &lt;&lt; 3) | 2), then the UTF-8 byte length, then
        /// the bytes.
        /// </summary>
        private string _vipRewardDesc = string.Empty;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"vipRewardDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string vipRewardDesc
        {
            get { return _vipRewardDesc; }
            set { _vipRewardDesc = value; }
        }

        private int _itemConfigId = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"itemConfigId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int itemConfigId
        {
            get { return _itemConfigId; }
            set { _itemConfigId = value; }
        }

        private string _rewardDesc = string.Empty;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"rewardDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string rewardDesc
        {
            get { return _rewardDesc; }
            set { _rewardDesc = value; }
        }

        private int _vipItemConfigId = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"vipItemConfigId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int vipItemConfigId
        {
            get { return _vipItemConfigId; }
            set { _vipItemConfigId = value; }
        }

        private int _shareItemConfigId = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"shareItemConfigId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int shareItemConfigId
        {
            get { return _shareItemConfigId; }
            set { _shareItemConfigId = value; }
        }

        private string _shareRewardDesc = string.Empty;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"shareRewardDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string shareRewardDesc
        {
            get { return _shareRewardDesc; }
            set { _shareRewardDesc = value; }
        }
        /// <summary>
        /// Filled lazily by Extensible.GetExtensionObject when createIfMissing is true, such as
        /// when protobuf-net meets an unknown field number; it stays null for a message with only
        /// known fields.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
