/*
 * Declares protobuf-net message contracts, each class a plain property holder with no logic of its
 * own. The serializer reads the attributes to map each property to a numbered field: ints as
 * varints, floats as fixed 32-bit values, and strings and nested messages as length-prefixed data.
 * Optional members carry a DefaultValue, so a value equal to it is left off the wire and reads
 * back as that default. Repeated members are get-only lists that the serializer fills by adding
 * items. Every class also keeps an extension slot that holds fields it does not declare, so they
 * survive a read followed by a rewrite.
 */
using System;
using Exception = System.Exception;
using System.Collections.Generic;
using ProtoBuf;
namespace com.obrevel.xy.proto {
	/// <summary>
	/// Only the contract Name and the member numbers shape the wire format. Renaming the C# class
	/// or a property leaves stored bytes readable, but changing a number makes old data land in the
	/// extension slot instead of the property.
	/// </summary>
	[global::System.Serializable, ProtoContractAttribute(Name=@"Gem")]
  public class Gem : IExtensible
	{
		  /// <summary>
		  /// Nested message written length-prefixed under field 1; with DefaultValue(null), a null
		  /// reference is omitted entirely and a missing field deserializes back to null.
		  /// </summary>
		  private XYItem _parentGem;
			[ProtoMemberAttribute(1, IsRequired = false, Name=@"parentGem", DataFormat = DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public XYItem parentGem{
			get{return _parentGem;}
			set{_parentGem=value;}
		}
		  private int _nextId;
			/// <summary>
			/// TwosComplement writes the int as a plain varint: 0 is skipped as the default, small
			/// positives take one byte (e.g. 5 encodes as 0x05), while any negative value is
			/// sign-extended to 64 bits and takes ten bytes.
			/// </summary>
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			[ProtoMemberAttribute(2, IsRequired = false, Name=@"nextId", DataFormat = DataFormat.TwosComplement)]
		public int nextId{
			get{return _nextId;}
			set{_nextId=value;}
		}
		  private int _mainPropertyId;
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			[ProtoMemberAttribute(3, IsRequired = false, Name=@"mainPropertyId", DataFormat = DataFormat.TwosComplement)]
		public int mainPropertyId{
			get{return _mainPropertyId;}
			set{_mainPropertyId=value;}
		}
		  private int _mainPropertyEffect;
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			[ProtoMemberAttribute(4, IsRequired = false, Name=@"mainPropertyEffect", DataFormat = DataFormat.TwosComplement)]
		public int mainPropertyEffect{
			get{return _mainPropertyEffect;}
			set{_mainPropertyEffect=value;}
		}
		  private int _mixRate;
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			[ProtoMemberAttribute(5, IsRequired = false, Name=@"mixRate", DataFormat = DataFormat.TwosComplement)]
		public int mixRate{
			get{return _mixRate;}
			set{_mixRate=value;}
		}
		  private int _sliver;
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			[ProtoMemberAttribute(6, IsRequired = false, Name=@"sliver", DataFormat = DataFormat.TwosComplement)]
		public int sliver{
			get{return _sliver;}
			set{_sliver=value;}
		}
		  private int _grade;
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			[ProtoMemberAttribute(7, IsRequired = false, Name=@"grade", DataFormat = DataFormat.TwosComplement)]
		public int grade{
			get{return _grade;}
			set{_grade=value;}
		}
		  private int _flag;
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			[ProtoMemberAttribute(8, IsRequired = false, Name=@"flag", DataFormat = DataFormat.TwosComplement)]
		public int flag{
			get{return _flag;}
			set{_flag=value;}
		}
		/// <summary>
		/// Starts null and is only filled through GetExtensionObject below; shared by nothing else
		/// in the class.
		/// </summary>
		private IExtension extensionObject;
		/// <summary>
		/// Delegates to protobuf-net's helper. When createIfMissing is true it allocates storage in
		/// extensionObject on first use, so fields unknown to this contract can be kept during
		/// deserialization and written back out. When false it can return null if nothing was ever
		/// stored.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
  
	/// <summary>
	/// Mixes varint ints, length-prefixed strings, fixed-size floats and three repeated members.
	/// </summary>
	[global::System.Serializable, ProtoContractAttribute(Name=@"Hero")]
  public class Hero : IExtensible
	{
		  private int _id;
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			[ProtoMemberAttribute(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		public int id{
			get{return _id;}
			set{_id=value;}
		}
		  /// <summary>
		  /// Field starts as "" to match its DefaultValue, so a freshly built Hero and one read
		  /// from a message without field 2 agree.
		  /// </summary>
		  private string _name = "";
			[global::System.ComponentModel.DefaultValueAttribute(@"")]
			[ProtoMemberAttribute(2, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
		public string name{
			get{return _name;}
			set{_name=value;}
		}
		  private int _gender;
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			[ProtoMemberAttribute(3, IsRequired = false, Name=@"gender", DataFormat = DataFormat.TwosComplement)]
		public int gender{
			get{return _gender;}
			set{_gender=value;}
		}
		  private string _style = "";
			[global::System.ComponentModel.DefaultValueAttribute(@"")]
			[ProtoMemberAttribute(4, IsRequired = false, Name=@"style", DataFormat = DataFormat.Default)]
		public string style{
			get{return _style;}
			set{_style=value;}
		}
		  private string _description = "";
			[global::System.ComponentModel.DefaultValueAttribute(@"")]
			[ProtoMemberAttribute(5, IsRequired = false, Name=@"description", DataFormat = DataFormat.Default)]
		public string description{
			get{return _description;}
			set{_description=value;}
		}
		  private int _icon;
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			[ProtoMemberAttribute(6, IsRequired = false, Name=@"icon", DataFormat = DataFormat.TwosComplement)]
		public int icon{
			get{return _icon;}
			set{_icon=value;}
		}
		  private int _moveSpeed;
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			[ProtoMemberAttribute(7, IsRequired = false, Name=@"moveSpeed", DataFormat = DataFormat.TwosComplement)]
		public int moveSpeed{
			get{return _moveSpeed;}
			set{_moveSpeed=value;}
		}
		  /// <summary>
		  /// Read-only reference, so callers modify contents rather than replace the list. No
		  /// IsPacked is set, so each element is written under its own tag-8 header. Deserializing
		  /// into an instance that already holds items appends to them rather than clearing.
		  /// </summary>
		  private readonly List<int> _petId = new List<int>();
			[ProtoMemberAttribute(8, Name=@"petId", DataFormat = DataFormat.TwosComplement)]
		public List<int> petId{
			get{return _petId;}
		}
		  private int _silver;
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			[ProtoMemberAttribute(9, IsRequired = false, Name=@"silver", DataFormat = DataFormat.TwosComplement)]
		public int silver{
			get{return _silver;}
			set{_silver=value;}
		}
		  private int _sceneId;
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			[ProtoMemberAttribute(10, IsRequired = false, Name=@"sceneId", DataFormat = DataFormat.TwosComplement)]
		public int sceneId{
			get{return _sceneId;}
			set{_sceneId=value;}
		}
		  /// <summary>
		  /// FixedSize makes the float a 4-byte little-endian value regardless of magnitude; 0.0f
		  /// equals the default and is not written.
		  /// </summary>
		  private float _x;
			[global::System.ComponentModel.DefaultValueAttribute(default(float))]
			[ProtoMemberAttribute(11, IsRequired = false, Name=@"x", DataFormat = DataFormat.FixedSize)]
		public float x{
			get{return _x;}
			set{_x=value;}
		}
		  private float _y;
			[global::System.ComponentModel.DefaultValueAttribute(default(float))]
			[ProtoMemberAttribute(12, IsRequired = false, Name=@"y", DataFormat = DataFormat.FixedSize)]
		public float y{
			get{return _y;}
			set{_y=value;}
		}
		  private float _radius;
			[global::System.ComponentModel.DefaultValueAttribute(default(float))]
			[ProtoMemberAttribute(13, IsRequired = false, Name=@"radius", DataFormat = DataFormat.FixedSize)]
		public float radius{
			get{return _radius;}
			set{_radius=value;}
		}
		  /// <summary>
		  /// petId, petDescription and petType are three independent repeated fields; nothing here
		  /// keeps their lengths equal or ties an index in one to an index in another.
		  /// </summary>
		  private readonly List<string> _petDescription = new List<string>();
			[ProtoMemberAttribute(14, Name=@"petDescription", DataFormat = DataFormat.Default)]
		public List<string> petDescription{
			get{return _petDescription;}
		}
		  private readonly List<string> _petType = new List<string>();
			[ProtoMemberAttribute(15, Name=@"petType", DataFormat = DataFormat.Default)]
		public List<string> petType{
			get{return _petType;}
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
  
	/// <summary>
	/// itemId and itemCount are separate repeated fields with no check that they hold the same
	/// number of entries.
	/// </summary>
	[global::System.Serializable, ProtoContractAttribute(Name=@"ItemConfig")]
  public class ItemConfig : IExtensible
	{
		  private int _id;
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			[ProtoMemberAttribute(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		public int id{
			get{return _id;}
			set{_id=value;}
		}
		  private string _description = "";
			[global::System.ComponentModel.DefaultValueAttribute(@"")]
			[ProtoMemberAttribute(2, IsRequired = false, Name=@"description", DataFormat = DataFormat.Default)]
		public string description{
			get{return _description;}
			set{_description=value;}
		}
		  /// <summary>
		  /// Elements are written one tag at a time in list order, and the serializer appends them
		  /// back in that same order, so positions are preserved across a round trip.
		  /// </summary>
		  private readonly List<int> _itemId = new List<int>();
			[ProtoMemberAttribute(3, Name=@"itemId", DataFormat = DataFormat.TwosComplement)]
		public List<int> itemId{
			get{return _itemId;}
		}
		  private readonly List<int> _itemCount = new List<int>();
			[ProtoMemberAttribute(4, Name=@"itemCount", DataFormat = DataFormat.TwosComplement)]
		public List<int> itemCount{
			get{return _itemCount;}
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
  
	/// <summary>
	/// Declares no members, so it serializes to an empty message unless fields were captured in its
	/// extension slot; any field read into it is held there, not in properties.
	/// </summary>
	[global::System.Serializable, ProtoContractAttribute(Name=@"LogicParamAdapter")]
  public class LogicParamAdapter : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
  
	/// <summary>
	/// All members are optional scalars; each one left at 0 or false is omitted, so an all-default
	/// MallItem encodes to zero bytes.
	/// </summary>
	[global::System.Serializable, ProtoContractAttribute(Name=@"MallItem")]
  public class MallItem : IExtensible
	{
		  private int _id;
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			[ProtoMemberAttribute(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		public int id{
			get{return _id;}
			set{_id=value;}
		}
		  private int _itemId;
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			[ProtoMemberAttribute(2, IsRequired = false, Name=@"itemId", DataFormat = DataFormat.TwosComplement)]
		public int itemId{
			get{return _itemId;}
			set{_itemId=value;}
		}
		  private int _type;
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			[ProtoMemberAttribute(3, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
		public int type{
			get{return _type;}
			set{_type=value;}
		}
		  /// <summary>
		  /// A bool field is encoded as a one-byte varint when true; false equals the default and
		  /// is skipped.
		  /// </summary>
		  private bool _sell;
			[global::System.ComponentModel.DefaultValueAttribute(default(bool))]
			[ProtoMemberAttribute(4, IsRequired = false, Name=@"sell", DataFormat = DataFormat.Default)]
		public bool sell{
			get{return _sell;}
			set{_sell=value;}
		}
		  private int _countLimit;
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			[ProtoMemberAttribute(5, IsRequired = false, Name=@"countLimit", DataFormat = DataFormat.TwosComplement)]
		public int countLimit{
			get{return _countLimit;}
			set{_countLimit=value;}
		}
		  private int _gold;
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			[ProtoMemberAttribute(6, IsRequired = false, Name=@"gold", DataFormat = DataFormat.TwosComplement)]
		public int gold{
			get{return _gold;}
			set{_gold=value;}
		}
		  /// <summary>
		  /// Stored and transmitted independently of gold; no relation between the two values is
		  /// enforced here.
		  /// </summary>
		  private int _originalGold;
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			[ProtoMemberAttribute(7, IsRequired = false, Name=@"originalGold", DataFormat = DataFormat.TwosComplement)]
		public int originalGold{
			get{return _originalGold;}
			set{_originalGold=value;}
		}
		  private int _dayOfWeek;
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			[ProtoMemberAttribute(8, IsRequired = false, Name=@"dayOfWeek", DataFormat = DataFormat.TwosComplement)]
		public int dayOfWeek{
			get{return _dayOfWeek;}
			set{_dayOfWeek=value;}
		}
		  private int _eachCount;
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			[ProtoMemberAttribute(9, IsRequired = false, Name=@"eachCount", DataFormat = DataFormat.TwosComplement)]
		public int eachCount{
			get{return _eachCount;}
			set{_eachCount=value;}
		}
		  private int _openServerSaleDays;
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			[ProtoMemberAttribute(10, IsRequired = false, Name=@"openServerSaleDays", DataFormat = DataFormat.TwosComplement)]
		public int openServerSaleDays{
			get{return _openServerSaleDays;}
			set{_openServerSaleDays=value;}
		}
		  private int _vipId;
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			[ProtoMemberAttribute(11, IsRequired = false, Name=@"vipId", DataFormat = DataFormat.TwosComplement)]
		public int vipId{
			get{return _vipId;}
			set{_vipId=value;}
		}
		  private int _showVipId;
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			[ProtoMemberAttribute(12, IsRequired = false, Name=@"showVipId", DataFormat = DataFormat.TwosComplement)]
		public int showVipId{
			get{return _showVipId;}
			set{_showVipId=value;}
		}
		  private int _sortNumber;
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			[ProtoMemberAttribute(13, IsRequired = false, Name=@"sortNumber", DataFormat = DataFormat.TwosComplement)]
		public int sortNumber{
			get{return _sortNumber;}
			set{_sortNumber=value;}
		}
		  private int _gender;
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			[ProtoMemberAttribute(14, IsRequired = false, Name=@"gender", DataFormat = DataFormat.TwosComplement)]
		public int gender{
			get{return _gender;}
			set{_gender=value;}
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
  
	/// <summary>
	/// Field numbers are not contiguous: 8, 15, 23 and 24 are not declared, so incoming data under
	/// those tags goes to the extension slot rather than raising an error.
	/// </summary>
	[global::System.Serializable, ProtoContractAttribute(Name=@"Monster")]
  public class Monster : IExtensible
	{
		  private int _id;
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			[ProtoMemberAttribute(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		public int id{
			get{return _id;}
			set{_id=value;}
		}
		  private int _grade;
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			[ProtoMemberAttribute(2, IsRequired = false, Name=@"grade", DataFormat = DataFormat.TwosComplement)]
		public int grade{
			get{return _grade;}
			set{_grade=value;}
		}
		  private string _name = "";
			[global::System.ComponentModel.DefaultValueAttribute(@"")]
			[ProtoMemberAttribute(3, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
		public string name{
			get{return _name;}
			set{_name=value;}
		}
		  private int _missionTargetId;
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			[ProtoMemberAttribute(4, IsRequired = false, Name=@"missionTargetId", DataFormat = DataFormat.TwosComplement)]
		public int missionTargetId{
			get{return _missionTargetId;}
			set{_missionTargetId=value;}
		}
		  private int _gameAiId;
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			[ProtoMemberAttribute(5, IsRequired = false, Name=@"gameAiId", DataFormat = DataFormat.TwosComplement)]
		public int gameAiId{
			get{return _gameAiId;}
			set{_gameAiId=value;}
		}
		  private int _petId;
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			[ProtoMemberAttribute(6, IsRequired = false, Name=@"petId", DataFormat = DataFormat.TwosComplement)]
		public int petId{
			get{return _petId;}
			set{_petId=value;}
		}
		  private int _nature;
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			[ProtoMemberAttribute(7, IsRequired = false, Name=@"nature", DataFormat = DataFormat.TwosComplement)]
		public int nature{
			get{return _nature;}
			set{_nature=value;}
		}
		  /// <summary>
		  /// Declared as field 9, not 8; the number, not the position in the class, decides where a
		  /// value lands on the wire.
		  /// </summary>
		  private int _moodId;
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			[ProtoMemberAttribute(9, IsRequired = false, Name=@"moodId", DataFormat = DataFormat.TwosComplement)]
		public int moodId{
			get{return _moodId;}
			set{_moodId=value;}
		}
		  /// <summary>
		  /// trickId and skillSeriesId are independent repeated varint fields with no link between
		  /// their lengths.
		  /// </summary>
		  private readonly List<int> _trickId = new List<int>();
			[ProtoMemberAttribute(10, Name=@"trickId", DataFormat = DataFormat.TwosComplement)]
		public List<int> trickId{
			get{return _trickId;}
		}
		  private int _skillPoint;
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			[ProtoMemberAttribute(11, IsRequired = false, Name=@"skillPoint", DataFormat = DataFormat.TwosComplement)]
		public int skillPoint{
			get{return _skillPoint;}
			set{_skillPoint=value;}
		}
		  private readonly List<int> _skillSeriesId = new List<int>();
			[ProtoMemberAttribute(12, Name=@"skillSeriesId", DataFormat = DataFormat.TwosComplement)]
		public List<int> skillSeriesId{
			get{return _skillSeriesId;}
		}
		  private int _batter;
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			[ProtoMemberAttribute(13, IsRequired = false, Name=@"batter", DataFormat = DataFormat.TwosComplement)]
		public int batter{
			get{return _batter;}
			set{_batter=value;}
		}
		  private int _seat;
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			[ProtoMemberAttribute(14, IsRequired = false, Name=@"seat", DataFormat = DataFormat.TwosComplement)]
		public int seat{
			get{return _seat;}
			set{_seat=value;}
		}
		  /// <summary>
		  /// Field 16 follows seat's 14 with no member numbered 15 in between.
		  /// </summary>
		  private int _tollgateId;
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			[ProtoMemberAttribute(16, IsRequired = false, Name=@"tollgateId", DataFormat = DataFormat.TwosComplement)]
		public int tollgateId{
			get{return _tollgateId;}
			set{_tollgateId=value;}
		}
		  private int _fallItemId;
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			[ProtoMemberAttribute(17, IsRequired = false, Name=@"fallItemId", DataFormat = DataFormat.TwosComplement)]
		public int fallItemId{
			get{return _fallItemId;}
			set{_fallItemId=value;}
		}
		  private int _missionFallItemId;
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			[ProtoMemberAttribute(18, IsRequired = false, Name=@"missionFallItemId", DataFormat = DataFormat.TwosComplement)]
		public int missionFallItemId{
			get{return _missionFallItemId;}
			set{_missionFallItemId=value;}
		}
		  private int _missionId;
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			[ProtoMemberAttribute(19, IsRequired = false, Name=@"missionId", DataFormat = DataFormat.TwosComplement)]
		public int missionId{
			get{return _missionId;}
			set{_missionId=value;}
		}
		  private int _fallPetId;
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			[ProtoMemberAttribute(20, IsRequired = false, Name=@"fallPetId", DataFormat = DataFormat.TwosComplement)]
		public int fallPetId{
			get{return _fallPetId;}
			set{_fallPetId=value;}
		}
		  private int _fallPetRate;
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			[ProtoMemberAttribute(21, IsRequired = false, Name=@"fallPetRate", DataFormat = DataFormat.TwosComplement)]
		public int fallPetRate{
			get{return _fallPetRate;}
			set{_fallPetRate=value;}
		}
		  /// <summary>
		  /// Each RoundCustomer is written as its own length-prefixed sub-message under tag 22, one
		  /// per element; order is kept on read, and elements read into a non-empty list are
		  /// appended.
		  /// </summary>
		  private readonly List<RoundCustomer> _roundCustomer = new List<RoundCustomer>();
			[ProtoMemberAttribute(22, Name=@"roundCustomer", DataFormat = DataFormat.Default)]
		public List<RoundCustomer> roundCustomer{
			get{return _roundCustomer;}
		}
		  /// <summary>
		  /// Numbered 25, after roundCustomer's 22, with 23 and 24 not declared in this class.
		  /// </summary>
		  private int _combatType;
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			[ProtoMemberAttribute(25, IsRequired = false, Name=@"combatType", DataFormat = DataFormat.TwosComplement)]
		public int combatType{
			get{return _combatType;}
			set{_combatType=value;}
		}
		  private bool _additionable;
			[global::System.ComponentModel.DefaultValueAttribute(default(bool))]
			[ProtoMemberAttribute(26, IsRequired = false, Name=@"additionable", DataFormat = DataFormat.Default)]
		public bool additionable{
			get{return _additionable;}
			set{_additionable=value;}
		}
		  private int _monsterGradeId;
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			[ProtoMemberAttribute(27, IsRequired = false, Name=@"monsterGradeId", DataFormat = DataFormat.TwosComplement)]
		public int monsterGradeId{
			get{return _monsterGradeId;}
			set{_monsterGradeId=value;}
		}
		  private int _catchRate;
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			[ProtoMemberAttribute(28, IsRequired = false, Name=@"catchRate", DataFormat = DataFormat.TwosComplement)]
		public int catchRate{
			get{return _catchRate;}
			set{_catchRate=value;}
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
  
	/// <summary>
	/// Pairs an id varint with a name string; both are omitted when left at 0 and "".
	/// </summary>
	[global::System.Serializable, ProtoContractAttribute(Name=@"Mood")]
  public class Mood : IExtensible
	{
		  private int _id;
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			[ProtoMemberAttribute(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		public int id{
			get{return _id;}
			set{_id=value;}
		}
		  private string _name = "";
			[global::System.ComponentModel.DefaultValueAttribute(@"")]
			[ProtoMemberAttribute(2, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
		public string name{
			get{return _name;}
			set{_name=value;}
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
  
	/// <summary>
	/// triggerMp and targetMp are stored as plain ints with no range or ordering check between
	/// them.
	/// </summary>
	[global::System.Serializable, ProtoContractAttribute(Name=@"MpRule")]
  public class MpRule : IExtensible
	{
		  private int _id;
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			[ProtoMemberAttribute(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		public int id{
			get{return _id;}
			set{_id=value;}
		}
		  private string _name = "";
			[global::System.ComponentModel.DefaultValueAttribute(@"")]
			[ProtoMemberAttribute(2, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
		public string name{
			get{return _name;}
			set{_name=value;}
		}
		  private int _triggerMp;
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			[ProtoMemberAttribute(3, IsRequired = false, Name=@"triggerMp", DataFormat = DataFormat.TwosComplement)]
		public int triggerMp{
			get{return _triggerMp;}
			set{_triggerMp=value;}
		}
		  private int _targetMp;
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			[ProtoMemberAttribute(4, IsRequired = false, Name=@"targetMp", DataFormat = DataFormat.TwosComplement)]
		public int targetMp{
			get{return _targetMp;}
			set{_targetMp=value;}
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
  
	/// <summary>
	/// The three name strings are independent optional fields, each written only when different
	/// from "".
	/// </summary>
	[global::System.Serializable, ProtoContractAttribute(Name=@"Nickname")]
  public class Nickname : IExtensible
	{
		  private int _id;
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			[ProtoMemberAttribute(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		public int id{
			get{return _id;}
			set{_id=value;}
		}
		  private string _firstName = "";
			[global::System.ComponentModel.DefaultValueAttribute(@"")]
			[ProtoMemberAttribute(2, IsRequired = false, Name=@"firstName", DataFormat = DataFormat.Default)]
		public string firstName{
			get{return _firstName;}
			set{_firstName=value;}
		}
		  private string _maleName = "";
			[global::System.ComponentModel.DefaultValueAttribute(@"")]
			[ProtoMemberAttribute(3, IsRequired = false, Name=@"maleName", DataFormat = DataFormat.Default)]
		public string maleName{
			get{return _maleName;}
			set{_maleName=value;}
		}
		  private string _femaleName = "";
			[global::System.ComponentModel.DefaultValueAttribute(@"")]
			[ProtoMemberAttribute(4, IsRequired = false, Name=@"femaleName", DataFormat = DataFormat.Default)]
		public string femaleName{
			get{return _femaleName;}
			set{_femaleName=value;}
		}
		/// <summary>
		/// Follows the same pattern as every other contract here, so unknown fields read into a
		/// Nickname are written back unchanged on reserialization.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
  
}
