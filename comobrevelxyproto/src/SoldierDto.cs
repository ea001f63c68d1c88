/*
 * Defines a protobuf-net message contract with 21 tagged members: eighteen scalar properties, each
 * backed by a plain field, and three repeated members (skillSeriesIds, trickIds and buffStates)
 * exposed as get-only lists. The ProtoMember tag numbers and DataFormat settings fix the wire
 * layout, so property order and C# names do not. Scalars marked with DefaultValue are left out of
 * the output when they hold that default, and keep their initial value when the input lacks their
 * tag. Any tags this contract does not declare are kept in the extension slot, so a
 * read-then-write pass carries them through.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace com.obrevel.xy.proto
{

    [global::ProtoBuf.ProtoContract(Name = @"SoldierDto")]
    [global::System.Serializable]
    public partial class SoldierDto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Starts as empty rather than null to match DefaultValue(""), so a message without tag 1
        /// reads back as an empty string, and an empty id is never written.
        /// </summary>
        private string _id = string.Empty;
        /// <summary>
        /// Tag 1 is the member's identity on the wire: the property can be renamed freely, but
        /// renumbering it makes previously encoded data land in the wrong member.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string id
        {
            get { return _id; }
            set { _id = value; }
        }
        private int _mp = default(int);
        /// <summary>
        /// TwosComplement writes the int as a plain varint, so small non-negative values take one
        /// or two bytes but any negative value takes ten; switching to ZigZag changes the bytes, so
        /// every reader and writer must agree.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"mp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int mp
        {
            get { return _mp; }
            set { _mp = value; }
        }
        private int _hp = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int hp
        {
            get { return _hp; }
            set { _hp = value; }
        }
        private int _phyAttack = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"phyAttack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int phyAttack
        {
            get { return _phyAttack; }
            set { _phyAttack = value; }
        }
        private int _phyDefense = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"phyDefense", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int phyDefense
        {
            get { return _phyDefense; }
            set { _phyDefense = value; }
        }
        private int _magicAttack = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"magicAttack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int magicAttack
        {
            get { return _magicAttack; }
            set { _magicAttack = value; }
        }
        private int _magicDefense = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"magicDefense", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int magicDefense
        {
            get { return _magicDefense; }
            set { _magicDefense = value; }
        }
        private int _actionSpeed = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"actionSpeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int actionSpeed
        {
            get { return _actionSpeed; }
            set { _actionSpeed = value; }
        }
        private string _name = string.Empty;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        /// <summary>
        /// Because the default is false, a false value is never written, so a reader cannot tell an
        /// explicit false from an absent field.
        /// </summary>
        private bool _dead = default(bool);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"dead", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool dead
        {
            get { return _dead; }
            set { _dead = value; }
        }
        /// <summary>
        /// Like every int here, zero equals the declared default and is omitted, so a sender
        /// setting 0 and a sender not setting it at all produce identical bytes.
        /// </summary>
        private int _maxHp = default(int);
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"maxHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int maxHp
        {
            get { return _maxHp; }
            set { _maxHp = value; }
        }
        private int _petId = default(int);
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"petId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int petId
        {
            get { return _petId; }
            set { _petId = value; }
        }
        private int _skillPoint = default(int);
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"skillPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int skillPoint
        {
            get { return _skillPoint; }
            set { _skillPoint = value; }
        }
        private int _maxMp = default(int);
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"maxMp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int maxMp
        {
            get { return _maxMp; }
            set { _maxMp = value; }
        }
        /// <summary>
        /// The list is readonly with no setter, so callers fill it through Add or Clear, and
        /// deserialization appends decoded values to this same instance; reading into an object
        /// that already has items therefore adds to them rather than replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _skillSeriesIds = new global::System.Collections.Generic.List<int>();
        /// <summary>
        /// No IsPacked is given, so each element is written as its own tag 15 entry; for example,
        /// three ids produce three tagged varints rather than one length-prefixed block.
        /// </summary>
        [global::ProtoBuf.ProtoMember(15, Name = @"skillSeriesIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> skillSeriesIds
        {
            get { return _skillSeriesIds; }
        }

        /// <summary>
        /// Behaves like skillSeriesIds under tag 16: get-only, appended to on read, and each
        /// element written separately.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _trickIds = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(16, Name = @"trickIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> trickIds
        {
            get { return _trickIds; }
        }

        private int _gameAiId = default(int);
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"gameAiId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int gameAiId
        {
            get { return _gameAiId; }
            set { _gameAiId = value; }
        }
        /// <summary>
        /// Each element is written under tag 18 through RoundBuffState's own contract, in list
        /// order, and read back in the order met.
        /// </summary>
        private readonly global::System.Collections.Generic.List<RoundBuffState> _buffStates = new global::System.Collections.Generic.List<RoundBuffState>();
        [global::ProtoBuf.ProtoMember(18, Name = @"buffStates", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RoundBuffState> buffStates
        {
            get { return _buffStates; }
        }

        private int _grade = default(int);
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = @"grade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int grade
        {
            get { return _grade; }
            set { _grade = value; }
        }
        private int _monsterId = default(int);
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = @"monsterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int monsterId
        {
            get { return _monsterId; }
            set { _monsterId = value; }
        }
        private int _cultivationId = default(int);
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name = @"cultivationId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int cultivationId
        {
            get { return _cultivationId; }
            set { _cultivationId = value; }
        }
        /// <summary>
        /// Holds fields whose tags this contract does not know; it stays null until protobuf-net
        /// asks for it with createIfMissing set.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Explicit interface implementation, so it is reachable only through IExtensible;
        /// Extensible.GetExtensionObject creates the store on demand when createIfMissing is true
        /// and otherwise returns the current field, which may be null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
