/*
 * Holds one TalentGrade record as a protobuf-net contract; the class has no logic of its own and
 * only exposes members that the ProtoBuf serializer reads and writes by wire field number. Each
 * scalar is a get/set property over a private field, and the serializer skips any such member
 * whose value equals its DefaultValue, so zeros, empty strings and an unset talentParam cost no
 * bytes. The six repeated members are get-only lists created with the object, which
 * deserialization fills by appending. Field numbers that no property claims are kept in the
 * extension object, so they survive a read-and-write round trip.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
	/// <summary>
	/// The contract name is what protobuf-net uses for this type in a generated schema; the
	/// Serializable mark concerns .NET runtime serialization of the fields and does not change the
	/// protobuf encoding.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TalentGrade")]
  public class TalentGrade : global::ProtoBuf.IExtensible
  {
		
		/// <summary>
		/// Written under tag 1 as a varint. TwosComplement writes the int's bits directly, so 300
		/// takes two bytes (0xAC 0x02), while a negative value such as -1 is sign-extended to ten
		/// bytes.
		/// </summary>
		private int _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// Stored as given; nothing in this class resolves it or checks it against id.
		/// </summary>
		private int _nextId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nextId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int nextId
		{
			get { return _nextId; }
			set { _nextId = value; }
		}
		private int _needPoint;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"needPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int needPoint
		{
			get { return _needPoint; }
			set { _needPoint = value; }
		}
		private int _logicId;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"logicId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int logicId
		{
			get { return _logicId; }
			set { _logicId = value; }
		}
		private int _talentId;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"talentId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int talentId
		{
			get { return _talentId; }
			set { _talentId = value; }
		}
		private int _grade;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"grade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int grade
		{
			get { return _grade; }
			set { _grade = value; }
		}
		private int _talentGradeType;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"talentGradeType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int talentGradeType
		{
			get { return _talentGradeType; }
			set { _talentGradeType = value; }
		}
		/// <summary>
		/// No range is enforced on any int property here, so a negative targetCount is stored and
		/// serialized like any other value.
		/// </summary>
		private int _targetCount;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"targetCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int targetCount
		{
			get { return _targetCount; }
			set { _targetCount = value; }
		}
		private int _targetSelectType;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"targetSelectType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int targetSelectType
		{
			get { return _targetSelectType; }
			set { _targetSelectType = value; }
		}
		private int _targetType;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"targetType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int targetType
		{
			get { return _targetType; }
			set { _targetType = value; }
		}
		/// <summary>
		/// Nested message under tag 12. It stays null until set, and the null default lets the
		/// serializer skip it entirely.
		/// </summary>
		private GameObjectTypedMessage _talentParam;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"talentParam", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public GameObjectTypedMessage talentParam
		{
			get { return _talentParam; }
			set { _talentParam = value; }
		}
		/// <summary>
		/// No property uses tags 11 or 13. A peer that sends those numbers has them kept in the
		/// extension object instead of being dropped. Tag 14 with the varint wire type still fits a
		/// one-byte key: (14 &lt;&lt; 3) | 0 = 112.
		/// </summary>
		private int _triggerHpRate;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"triggerHpRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int triggerHpRate
		{
			get { return _triggerHpRate; }
			set { _triggerHpRate = value; }
		}
		/// <summary>
		/// Starts as string.Empty to match DefaultValue(""), so an untouched instance writes
		/// nothing for tag 15. Its key is (15 &lt;&lt; 3) | 2 = 122, the last field number that
		/// fits in one key byte. The text is kept as given, and no code here parses it.
		/// </summary>
		private string _triggerHp = string.Empty;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"triggerHp", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string triggerHp
		{
			get { return _triggerHp; }
			set { _triggerHp = value; }
		}
		/// <summary>
		/// Tag 16 is the first here that needs a two-byte key: (16 &lt;&lt; 3) | 0 = 128, written
		/// as 0x80 0x01.
		/// </summary>
		private int _triggerMpRate;
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"triggerMpRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int triggerMpRate
		{
			get { return _triggerMpRate; }
			set { _triggerMpRate = value; }
		}
		private string _triggerMp = string.Empty;
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"triggerMp", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string triggerMp
		{
			get { return _triggerMp; }
			set { _triggerMp = value; }
		}
		private string _triggerBuffRate = string.Empty;
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"triggerBuffRate", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string triggerBuffRate
		{
			get { return _triggerBuffRate; }
			set { _triggerBuffRate = value; }
		}
		/// <summary>
		/// Because the list is readonly and get-only, it is never null and cannot be replaced;
		/// protobuf-net fills it by calling Add on this instance. Without IsPacked, each element is
		/// written as its own tag-19 entry. Reading into a list that already holds items appends to
		/// them rather than replacing them.
		/// </summary>
		private readonly List<int> _triggerBuffId = new List<int>();
    [global::ProtoBuf.ProtoMember(19, Name=@"triggerBuffId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> triggerBuffId
		{
			get { return _triggerBuffId; }
		}
		
		/// <summary>
		/// Nothing in this class keeps triggerBuffId, triggerBuffEffect and triggerBuffRound the
		/// same length, so any pairing by index must be checked by the reader.
		/// </summary>
		private readonly List<string> _triggerBuffEffect = new List<string>();
    [global::ProtoBuf.ProtoMember(20, Name=@"triggerBuffEffect", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<string> triggerBuffEffect
		{
			get { return _triggerBuffEffect; }
		}
		
		private readonly List<int> _triggerBuffRound = new List<int>();
    [global::ProtoBuf.ProtoMember(21, Name=@"triggerBuffRound", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> triggerBuffRound
		{
			get { return _triggerBuffRound; }
		}
		
		private int _targetHpRate;
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"targetHpRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int targetHpRate
		{
			get { return _targetHpRate; }
			set { _targetHpRate = value; }
		}
		private string _targetHp = string.Empty;
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"targetHp", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string targetHp
		{
			get { return _targetHp; }
			set { _targetHp = value; }
		}
		private int _targetMpRate;
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"targetMpRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int targetMpRate
		{
			get { return _targetMpRate; }
			set { _targetMpRate = value; }
		}
		private string _targetMp = string.Empty;
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"targetMp", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string targetMp
		{
			get { return _targetMp; }
			set { _targetMp = value; }
		}
		private string _targetBuffRate = string.Empty;
    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"targetBuffRate", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string targetBuffRate
		{
			get { return _targetBuffRate; }
			set { _targetBuffRate = value; }
		}
		/// <summary>
		/// Same shape as the trigger buff lists, under tags 27 to 29, with no length check across
		/// the three.
		/// </summary>
		private readonly List<int> _targetBuffId = new List<int>();
    [global::ProtoBuf.ProtoMember(27, Name=@"targetBuffId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> targetBuffId
		{
			get { return _targetBuffId; }
		}
		
		private readonly List<string> _targetBuffEffect = new List<string>();
    [global::ProtoBuf.ProtoMember(28, Name=@"targetBuffEffect", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<string> targetBuffEffect
		{
			get { return _targetBuffEffect; }
		}
		
		private readonly List<int> _targetBuffRound = new List<int>();
    [global::ProtoBuf.ProtoMember(29, Name=@"targetBuffRound", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> targetBuffRound
		{
			get { return _targetBuffRound; }
		}
		
		/// <summary>
		/// A value of 0 is never written, so after a round trip an explicit 0 and a missing field
		/// look the same.
		/// </summary>
		private int _targetSelectId;
    [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"targetSelectId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int targetSelectId
		{
			get { return _targetSelectId; }
			set { _targetSelectId = value; }
		}
		private string _description = string.Empty;
    [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"description", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string description
		{
			get { return _description; }
			set { _description = value; }
		}
		/// <summary>
		/// Written under tag 32; its expanded getter and setter behave exactly like the one-line
		/// accessors above.
		/// </summary>
		private int _selfType;
    [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"selfType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int selfType
		{
			get
			{
			  return _selfType;
			}
			set
			{
			  _selfType = value;
			}
		}

    /// <summary>
    /// Holds fields the contract does not map. It stays null until protobuf-net asks for it with
    /// createIfMissing set to true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit interface implementation, so the extension store is reachable only through an
    /// IExtensible reference; the library helper fills the field passed by ref lazily.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
