/*
 * Declares protobuf-net data contracts for skill, skill series, equipment suit, tab and talent
 * records. Each class is a plain property bag whose members are bound to wire field numbers and
 * formats by ProtoMember attributes. A serializer reads those attributes to fill or emit
 * instances; no member does more than store a value. Scalar members are optional with DefaultValue
 * markers, repeated members are read-only lists that decoding appends into, and each class keeps a
 * private slot for unrecognised fields. Skill embeds a GameObjectTypedMessage and SkillParam
 * embeds a LogicParamAdapter, so those are written as nested messages inside the outer record.
 */
using System;
using System.Collections.Generic;

namespace com.obrevel.xy.proto
{
	//技能
	#region Messages
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Skill")]
	public partial class Skill : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// protobuf-net builds instances through this parameterless constructor by default, so the
		/// field initializers below have already run when decoding starts. Every string member
		/// starts as an empty string, every list as an empty list, and skillParam as null, and any
		/// field absent from the input keeps that starting value.
		/// </summary>
		public Skill() {}
		
		/// <summary>
		/// Field 1 as TwosComplement is a plain varint with key (1 &lt;&lt; 3) | 0 = 8. For
		/// example, id = 300 encodes as 0x08 0xAC 0x02. A negative id takes ten bytes because the
		/// sign is extended to 64 bits.
		/// </summary>
		private int _id;
		/// <summary>
		/// Because the member is optional and its declared default is 0, protobuf-net leaves it out
		/// of the output when it equals 0. On reading, an absent id and an explicit 0 therefore
		/// look the same.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// Initialised to an empty string so that a decoded Skill lacking field 2 returns an empty
		/// string rather than null. Together with the DefaultValue marker, an empty name is not
		/// written at all.
		/// </summary>
		private string _name = string.Empty;
		/// <summary>
		/// DataFormat.Default on a string makes it length-delimited, with key (2 &lt;&lt; 3) | 2 =
		/// 18, then the UTF-8 byte count, then the bytes. A three-letter ASCII name costs 1 + 1 + 3
		/// = 5 bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		private string _description = string.Empty;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"description", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string description
		{
			get { return _description; }
			set { _description = value; }
		}
		/// <summary>
		/// Kept as a bare int with no range check. What each value means is decided by the code
		/// that reads it, and any int, including negatives, round-trips unchanged.
		/// </summary>
		private int _type;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}
		private int _targetType;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"targetType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int targetType
		{
			get { return _targetType; }
			set { _targetType = value; }
		}
		private int _targetCount;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"targetCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int targetCount
		{
			get { return _targetCount; }
			set { _targetCount = value; }
		}
		private int _mp;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"mp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int mp
		{
			get { return _mp; }
			set { _mp = value; }
		}
		private int _logicId;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"logicId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int logicId
		{
			get { return _logicId; }
			set { _logicId = value; }
		}
		private int _targetSelectType;
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"targetSelectType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int targetSelectType
		{
			get { return _targetSelectType; }
			set { _targetSelectType = value; }
		}
		/// <summary>
		/// Zero is both the default and the value omitted on the wire. A skill with coolRound set
		/// to 0 and one that never set it therefore decode identically.
		/// </summary>
		private int _coolRound;
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"coolRound", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int coolRound
		{
			get { return _coolRound; }
			set { _coolRound = value; }
		}
		private int _mood;
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"mood", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int mood
		{
			get { return _mood; }
			set { _mood = value; }
		}
		private int _targetSelectId;
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"targetSelectId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int targetSelectId
		{
			get { return _targetSelectId; }
			set { _targetSelectId = value; }
		}
		/// <summary>
		/// Field 13 closes the run of consecutive numbers 1 through 13 in this class; the next
		/// member uses 15.
		/// </summary>
		private int _flowId;
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"flowId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int flowId
		{
			get { return _flowId; }
			set { _flowId = value; }
		}
		
		/// <summary>
		/// Embedded message written as field 15 with key (15 &lt;&lt; 3) | 2 = 122, still a single
		/// byte. A null reference is not written, and a message without field 15 leaves this null,
		/// so readers must check before dereferencing it.
		/// </summary>
		private global::com.obrevel.xy.proto.GameObjectTypedMessage _skillParam = null;
		/// <summary>
		/// Field numbers, not declaration order, identify members on the wire. Renumbering a member
		/// makes data encoded earlier land in the wrong member or end up as an unknown field held
		/// by extensionObject.
		/// </summary>
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"skillParam", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::com.obrevel.xy.proto.GameObjectTypedMessage skillParam
		{
			get { return _skillParam; }
			set { _skillParam = value; }
		}
		/// <summary>
		/// Field 17 is where the key stops fitting one byte. (17 &lt;&lt; 3) | 2 = 138 is written
		/// as the two varint bytes 0x8A 0x01, so every member from here on pays one extra byte per
		/// occurrence.
		/// </summary>
		private string _triggerHp = string.Empty;
		/// <summary>
		/// The trigger values are carried as text rather than numbers. Nothing in this class parses
		/// or validates them; whatever format they follow is applied by their consumers.
		/// </summary>
		[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"triggerHp", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string triggerHp
		{
			get { return _triggerHp; }
			set { _triggerHp = value; }
		}
		private string _triggerMp = string.Empty;
		[global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"triggerMp", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string triggerMp
		{
			get { return _triggerMp; }
			set { _triggerMp = value; }
		}
		private string _triggerBuffRate = string.Empty;
		[global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"triggerBuffRate", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string triggerBuffRate
		{
			get { return _triggerBuffRate; }
			set { _triggerBuffRate = value; }
		}
		/// <summary>
		/// There is no setter. protobuf-net adds decoded elements to this existing list, so
		/// deserializing into an instance that already holds items appends after them instead of
		/// replacing them.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _triggerBuffId = new global::System.Collections.Generic.List<int>();
		/// <summary>
		/// No IsPacked is set, so each element carries its own key. For field 20 the key is (20
		/// &lt;&lt; 3) | 0 = 160, which takes two bytes, so three ids spend six bytes on keys
		/// alone. An empty list writes nothing.
		/// </summary>
		[global::ProtoBuf.ProtoMember(20, Name=@"triggerBuffId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> triggerBuffId
		{
			get { return _triggerBuffId; }
		}
		
		/// <summary>
		/// Nothing here keeps triggerBuffId, triggerBuffEffect and triggerBuffRound the same
		/// length. Any pairing of their elements by index is up to the code that fills and reads
		/// them.
		/// </summary>
		private readonly global::System.Collections.Generic.List<string> _triggerBuffEffect = new global::System.Collections.Generic.List<string>();
		[global::ProtoBuf.ProtoMember(21, Name=@"triggerBuffEffect", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<string> triggerBuffEffect
		{
			get { return _triggerBuffEffect; }
		}
		
		private readonly global::System.Collections.Generic.List<int> _triggerBuffRound = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(22, Name=@"triggerBuffRound", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> triggerBuffRound
		{
			get { return _triggerBuffRound; }
		}
		
		/// <summary>
		/// The target text values in fields 23 to 25 mirror the trigger ones in fields 17 to 19 in
		/// type and encoding: optional, omitted when empty, length-delimited.
		/// </summary>
		private string _targetHp = string.Empty;
		[global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"targetHp", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string targetHp
		{
			get { return _targetHp; }
			set { _targetHp = value; }
		}
		private string _targetMp = string.Empty;
		[global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"targetMp", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string targetMp
		{
			get { return _targetMp; }
			set { _targetMp = value; }
		}
		private string _targetBuffRate = string.Empty;
		[global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"targetBuffRate", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string targetBuffRate
		{
			get { return _targetBuffRate; }
			set { _targetBuffRate = value; }
		}
		/// <summary>
		/// Like the trigger lists, targetBuffId, targetBuffEffect and targetBuffRound are
		/// independent lists with append-on-decode behaviour, and no length relation between them
		/// is enforced here.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _targetBuffId = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(26, Name=@"targetBuffId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> targetBuffId
		{
			get { return _targetBuffId; }
		}
		
		private readonly global::System.Collections.Generic.List<string> _targetBuffEffect = new global::System.Collections.Generic.List<string>();
		[global::ProtoBuf.ProtoMember(27, Name=@"targetBuffEffect", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<string> targetBuffEffect
		{
			get { return _targetBuffEffect; }
		}
		
		private readonly global::System.Collections.Generic.List<int> _targetBuffRound = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(28, Name=@"targetBuffRound", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> targetBuffRound
		{
			get { return _targetBuffRound; }
		}
		
		/// <summary>
		/// The four rate members in fields 29 to 32 are strings as well. A value such as a
		/// percentage is stored exactly as given, with no numeric check.
		/// </summary>
		private string _triggerHpRate = string.Empty;
		[global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"triggerHpRate", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string triggerHpRate
		{
			get { return _triggerHpRate; }
			set { _triggerHpRate = value; }
		}
		private string _triggerMpRate = string.Empty;
		[global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"triggerMpRate", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string triggerMpRate
		{
			get { return _triggerMpRate; }
			set { _triggerMpRate = value; }
		}
		private string _targetHpRate = string.Empty;
		[global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"targetHpRate", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string targetHpRate
		{
			get { return _targetHpRate; }
			set { _targetHpRate = value; }
		}
		private string _targetMpRate = string.Empty;
		[global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"targetMpRate", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string targetMpRate
		{
			get { return _targetMpRate; }
			set { _targetMpRate = value; }
		}
		/// <summary>
		/// Field 33 follows straight on from 32, so the int members in this range keep consecutive
		/// numbers.
		/// </summary>
		private int _effectType;
		[global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"effectType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int effectType
		{
			get { return _effectType; }
			set { _effectType = value; }
		}
		/// <summary>
		/// A repeated int like the buff id lists. Decoding appends, and duplicates are kept as they
		/// arrive, because a List imposes no uniqueness.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _skillAiType = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(34, Name=@"skillAiType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> skillAiType
		{
			get { return _skillAiType; }
		}

        /// <summary>
        /// Field 35 is a string like name: an empty icon is left off the wire and reads back as an
        /// empty string.
        /// </summary>
        private string _icon = string.Empty;
        [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string icon
		{
			get { return _icon; }
			set { _icon = value; }
		}
		private int _category;
		[global::ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"category", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int category
		{
			get { return _category; }
			set { _category = value; }
		}
		private int _effectPosition;
		[global::ProtoBuf.ProtoMember(37, IsRequired = false, Name=@"effectPosition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int effectPosition
		{
			get { return _effectPosition; }
			set { _effectPosition = value; }
		}
		private int _hitEffectPosition;
		[global::ProtoBuf.ProtoMember(38, IsRequired = false, Name=@"hitEffectPosition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int hitEffectPosition
		{
			get { return _hitEffectPosition; }
			set { _hitEffectPosition = value; }
		}
		private int _hitEffectScope;
		[global::ProtoBuf.ProtoMember(39, IsRequired = false, Name=@"hitEffectScope", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int hitEffectScope
		{
			get { return _hitEffectScope; }
			set { _hitEffectScope = value; }
		}
		/// <summary>
		/// The fields 37 to 44 mix ints and strings, but each keeps the same optional,
		/// default-omitted rule. A zero or empty value is indistinguishable from an absent one
		/// after decoding.
		/// </summary>
		private string _targetExtraHp = string.Empty;
		[global::ProtoBuf.ProtoMember(40, IsRequired = false, Name=@"targetExtraHp", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string targetExtraHp
		{
			get { return _targetExtraHp; }
			set { _targetExtraHp = value; }
		}
		private int _selfType;
		[global::ProtoBuf.ProtoMember(41, IsRequired = false, Name=@"selfType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int selfType
		{
			get { return _selfType; }
			set { _selfType = value; }
		}
		private int _clientSelectType;
		[global::ProtoBuf.ProtoMember(42, IsRequired = false, Name=@"clientSelectType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int clientSelectType
		{
			get { return _clientSelectType; }
			set { _clientSelectType = value; }
		}
		private int _hitRecoverMp;
		[global::ProtoBuf.ProtoMember(43, IsRequired = false, Name=@"hitRecoverMp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int hitRecoverMp
		{
			get { return _hitRecoverMp; }
			set { _hitRecoverMp = value; }
		}
		private string _clientSelectTip = string.Empty;
		[global::ProtoBuf.ProtoMember(44, IsRequired = false, Name=@"clientSelectTip", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string clientSelectTip
		{
			get { return _clientSelectTip; }
			set { _clientSelectTip = value; }
		}
		/// <summary>
		/// Numbering jumps from 44 to 46 here. Field 45 is not declared in this class, so any field
		/// 45 present in the input is kept in extensionObject rather than assigned to a member.
		/// </summary>
		private int _vocationType;
		[global::ProtoBuf.ProtoMember(46, IsRequired = false, Name=@"vocationType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int vocationType
		{
			get { return _vocationType; }
			set { _vocationType = value; }
		}
		private int _triggerTrickType;
		[global::ProtoBuf.ProtoMember(47, IsRequired = false, Name=@"triggerTrickType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int triggerTrickType
		{
			get { return _triggerTrickType; }
			set { _triggerTrickType = value; }
		}
		private int _elementType;
		[global::ProtoBuf.ProtoMember(48, IsRequired = false, Name=@"elementType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int elementType
		{
			get { return _elementType; }
			set { _elementType = value; }
		}
		/// <summary>
		/// Holds fields whose numbers this class does not declare, so they are written back out on
		/// re-serialization instead of being dropped. It stays null until such a field is stored or
		/// storage is requested.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Explicit interface implementation, reachable only through an IExtensible reference. With
		/// createIfMissing false it returns the current slot, which may be null; with true it
		/// creates the storage on first use through the ref argument.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  	}
  	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SkillParam")]
	public partial class SkillParam : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Builds an empty SkillParam through its initializers: parentSkillParam null, probability
		/// 0 and targetExtarHp an empty string.
		/// </summary>
		public SkillParam() {}
		
		/// <summary>
		/// Nested message in field 1; null is not written, and a message without field 1 leaves it
		/// null.
		/// </summary>
		private global::com.obrevel.xy.proto.LogicParamAdapter _parentSkillParam = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentSkillParam", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::com.obrevel.xy.proto.LogicParamAdapter parentSkillParam
		{
			get { return _parentSkillParam; }
			set { _parentSkillParam = value; }
		}
		/// <summary>
		/// Plain int with no bounds check. A value of 0 is both the default and omitted from the
		/// output, so an unset probability and an explicit 0 decode the same way.
		/// </summary>
		private int _probability;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"probability", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int probability
		{
			get { return _probability; }
			set { _probability = value; }
		}
		/// <summary>
		/// Field 3 uses the key (3 &lt;&lt; 3) | 2 = 26 and is skipped when empty. Read it under
		/// this exact member name, since a separate member in Skill holds a similar value under a
		/// different name.
		/// </summary>
		private string _targetExtarHp = string.Empty;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"targetExtarHp", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string targetExtarHp
		{
			get { return _targetExtarHp; }
			set { _targetExtarHp = value; }
		}
		/// <summary>
		/// Same unknown-field slot as in Skill, kept per instance so nested SkillParam data
		/// round-trips independently.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  	}
  	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SkillSeries")]
	public partial class SkillSeries : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Each instance begins with empty skillId and skillPoint lists, so callers can add to them
		/// without a null check.
		/// </summary>
		public SkillSeries() {}
		
		private int _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// Repeated field 2, not packed, so each id is written with key (2 &lt;&lt; 3) | 0 = 16.
		/// Decoding appends to any ids already present.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _skillId = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(2, Name=@"skillId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> skillId
		{
			get { return _skillId; }
		}
		
		/// <summary>
		/// skillPoint is a separate list from skillId, and no length match between them is
		/// enforced. For instance, three skill ids with two points decode without error.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _skillPoint = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(3, Name=@"skillPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> skillPoint
		{
			get { return _skillPoint; }
		}
		
		private string _name = string.Empty;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  	}
  	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Suit")]
	public partial class Suit : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Every list member here starts empty and is exposed without a setter, so Suit contents
		/// can only be changed by editing the existing lists.
		/// </summary>
		public Suit() {}
		
		/// <summary>
		/// equipmentId takes field number 1 even though id is declared after it. The numbers, not
		/// the order of declaration, fix the wire layout.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _equipmentId = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(1, Name=@"equipmentId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> equipmentId
		{
			get { return _equipmentId; }
		}
		
		private int _id;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		private string _name = string.Empty;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		/// <summary>
		/// needCount, propertyId and propertyEffect are independent int lists. Any index-by-index
		/// relation among them, or with equipmentId, has to be upheld by the code that fills them.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _needCount = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(4, Name=@"needCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> needCount
		{
			get { return _needCount; }
		}
		
		private readonly global::System.Collections.Generic.List<int> _propertyId = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(5, Name=@"propertyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> propertyId
		{
			get { return _propertyId; }
		}
		
		/// <summary>
		/// Written without packing like the other lists: each value gets a key byte (6 &lt;&lt; 3)
		/// | 0 = 48 followed by its varint.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _propertyEffect = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(6, Name=@"propertyEffect", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> propertyEffect
		{
			get { return _propertyEffect; }
		}
		/// <summary>
		/// Keeps fields this class does not declare so they survive a decode and re-encode of a
		/// Suit.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  	}
  	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Tab")]
	public partial class Tab : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Starts with all ints at 0 and both strings empty. Any of these left unchanged is left
		/// off the wire entirely.
		/// </summary>
		public Tab() {}
		
		private int _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		private int _tagId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"tagId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int tagId
		{
			get { return _tagId; }
			set { _tagId = value; }
		}
		private string _name = string.Empty;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		private int _type;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}
		/// <summary>
		/// order is an ordinary optional int: 0 is omitted and reads back as 0. Nothing here sorts
		/// Tab instances by it.
		/// </summary>
		private int _order;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"order", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int order
		{
			get { return _order; }
			set { _order = value; }
		}
		/// <summary>
		/// Field 6 string, omitted when empty. Its value is stored exactly as given, with no check
		/// on format or uniqueness.
		/// </summary>
		private string _key = string.Empty;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"key", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string key
		{
			get { return _key; }
			set { _key = value; }
		}
		/// <summary>
		/// Unknown-field slot for Tab, created lazily through the IExtensible method below.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  	}
  	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Talent")]
	public partial class Talent : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// All members are optional scalars, so a Talent decoded from empty input has id 0, type 0
		/// and empty strings throughout.
		/// </summary>
		public Talent() {}
		
		private int _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		private string _name = string.Empty;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		private string _description = string.Empty;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"description", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string description
		{
			get { return _description; }
			set { _description = value; }
		}
		private string _icon = string.Empty;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string icon
		{
			get { return _icon; }
			set { _icon = value; }
		}
		private int _type;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}
		/// <summary>
		/// Field 6 keeps the member name playerGarde; renaming the property does not change the
		/// wire data, because field 6 identifies it.
		/// </summary>
		private int _playerGarde;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"playerGarde", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int playerGarde
		{
			get { return _playerGarde; }
			set { _playerGarde = value; }
		}
		private int _gradeId;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"gradeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int gradeId
		{
			get { return _gradeId; }
			set { _gradeId = value; }
		}
		/// <summary>
		/// raceId, like gradeId, is a bare int reference value. No lookup or range check is made
		/// here, and 0 is not written.
		/// </summary>
		private int _raceId;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"raceId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int raceId
		{
			get { return _raceId; }
			set { _raceId = value; }
		}
		/// <summary>
		/// Same lazily created unknown-field slot as the other classes, so fields beyond 8 in a
		/// Talent record are kept through a round trip.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  	}
  	
	#endregion
}
