/*
 * Wraps one integer and an optional nested GameVideoTargetState as a protobuf-net message on
 * fields 1 and 2. Each field is omitted when it equals its default of 0 or null, and unknown
 * fields are kept in the extension object.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace com.obrevel.xy.proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MpRevertState")]
    public class MpRevertState : global::ProtoBuf.IExtensible
    {
        public MpRevertState() {}
        
        private int _mp = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"mp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int mp
        {
            get { return _mp; }
            set { _mp = value; }
        }
        /// <summary>
        /// If field 2 appears more than once in the input, protobuf-net merges the occurrences into
        /// one GameVideoTargetState rather than keeping only the last.
        /// </summary>
        private GameVideoTargetState _parentMpRevertState = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"parentMpRevertState", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public GameVideoTargetState parentMpRevertState
        {
            get { return _parentMpRevertState; }
            set { _parentMpRevertState = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
