/*
 * Holds a protobuf-net message of five optional fields, numbered 1 to 5 on the wire: an id, then
 * two pairs of an item config id and a text description. Zero integers and empty strings match
 * their DefaultValue and are not written. Unknown fields read from input are kept in the extension
 * object for re-serialization.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace com.obrevel.xy.proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CheckInSpecial")]
    public class CheckInSpecial : global::ProtoBuf.IExtensible
    {
        public CheckInSpecial() {}
        
        private int _id = default(int);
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

        /// <summary>
        /// Field 4 uses the same varint encoding as field 2; a value of 0 is omitted, so a reader
        /// sees 0 whether the sender set it or not.
        /// </summary>
        private int _vipItemConfigId = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"vipItemConfigId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int vipItemConfigId
        {
            get { return _vipItemConfigId; }
            set { _vipItemConfigId = value; }
        }

        private string _vipRewardDesc = string.Empty;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"vipRewardDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string vipRewardDesc
        {
            get { return _vipRewardDesc; }
            set { _vipRewardDesc = value; }
        }
        /// <summary>
        /// Passed by reference so the library can assign it the first time an extension is needed;
        /// only GetExtensionObject touches it.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
