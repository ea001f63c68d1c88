/*
 * Defines a small protobuf-net message contract with three optional members: a nested
 * GameVideoTargetState under tag 1, a string identifier under tag 2 and an int under tag 3. It
 * also keeps an extension slot, so unknown tags survive a read-then-write pass.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace com.obrevel.xy.proto
{

    [global::ProtoBuf.ProtoContract(Name = @"SquelchState")]
    [global::System.Serializable]
    public partial class SquelchState : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Starts null to match DefaultValue(null): a null value is not written, and when tag 1 is
        /// absent the property stays null, so callers must check before using it.
        /// </summary>
        private GameVideoTargetState _parentSquelchState = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"parentSquelchState", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GameVideoTargetState parentSquelchState
        {
            get { return _parentSquelchState; }
            set { _parentSquelchState = value; }
        }
        /// <summary>
        /// Empty by default, so an empty squelchId is omitted and a missing tag yields an empty
        /// string, not null.
        /// </summary>
        private string _squelchId = string.Empty;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"squelchId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string squelchId
        {
            get { return _squelchId; }
            set { _squelchId = value; }
        }
        private int _hp = default(int);
        /// <summary>
        /// Written as a plain varint, so negative values cost ten bytes, and zero is omitted as the
        /// default.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int hp
        {
            get { return _hp; }
            set { _hp = value; }
        }
        /// <summary>
        /// Stores fields with tags this contract does not declare; it stays null until requested.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
