using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RandomTollgateMonster")]
    public class RandomTollgateMonster : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The backing fields are declared in a different order from their field numbers.
        /// protobuf-net goes by the numbers in the attributes, so declaration order has no effect
        /// on the bytes.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _npcMonsterId = new global::System.Collections.Generic.List<int>();
        private readonly global::System.Collections.Generic.List<int> _randomRate = new global::System.Collections.Generic.List<int>();
        private int _id = default(int);
        private readonly global::System.Collections.Generic.List<int> _weatherId = new global::System.Collections.Generic.List<int>();
        private int _dayNightType = default(int);
        private global::ProtoBuf.IExtension extensionObject;

        public RandomTollgateMonster() {}

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        [global::ProtoBuf.ProtoMember(2, Name=@"npcMonsterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> npcMonsterId
        {
            get { return _npcMonsterId; }
        }

        /// <summary>
        /// Each list is written unpacked, one tagged varint per element, so two rates such as 10
        /// and 20 become 0x18 0x0A 0x18 0x14. Nothing in this class ties the lengths of the three
        /// lists together.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name=@"randomRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> randomRate
        {
            get { return _randomRate; }
        }

        [global::ProtoBuf.ProtoMember(4, Name=@"weatherId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> weatherId
        {
            get { return _weatherId; }
        }

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"dayNightType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int dayNightType
        {
            get { return _dayNightType; }
            set { _dayNightType = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
