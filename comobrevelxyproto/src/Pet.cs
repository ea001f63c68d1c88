/*
 * Defines two protobuf-net message contracts, Pet and PetDegree, which protobuf-net's Serializer
 * converts to and from the protocol buffers wire format using the numeric tag on each member.
 * Scalar members are private backing fields behind plain get/set properties. Each carries a
 * DefaultValue attribute, so the serializer leaves out any field still equal to its default, and
 * decoding a missing field keeps the initial value of the field. Repeated members are get-only
 * lists created along with the object, and the deserializer fills them by appending. Both classes
 * implement IExtensible and keep fields with tags they do not declare in an extension object, so
 * those fields survive a read-then-write round trip.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
	/// <summary>
	/// The contract name is the message name protobuf-net uses, for instance when it generates a
	/// schema. The tags on the members decide the wire layout, not the property names or their
	/// order. Changing a tag number breaks compatibility with data already written under the old
	/// number, while renaming a property does not.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Pet")]
	public class Pet : global::ProtoBuf.IExtensible
	{
		
		private int _id;
		/// <summary>
		/// TwosComplement writes the int as a plain varint. Small non-negative values are short: 5
		/// takes one byte after the one-byte key. A negative value is sign-extended to 64 bits and
		/// always takes ten bytes. With DefaultValue 0 and IsRequired false, an id of 0 is not
		/// written at all, so a reader cannot tell a sent 0 from a missing field.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}

		/// <summary>
		/// Starts as an empty string rather than null, so a new or decoded Pet returns null for
		/// name only if a caller sets it to null. Strings are written length-prefixed as UTF-8.
		/// Because the DefaultValue is the empty string, an empty name is not written and decodes
		/// back to this initializer.
		/// </summary>
		private string _name = string.Empty;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}

		private int _intimate;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"intimate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int intimate
		{
			get { return _intimate; }
			set { _intimate = value; }
		}

		private int _grade;
		/// <summary>
		/// Tags jump from 3 to 9 here. This class declares no tags 4 through 8, so incoming data
		/// that carries them maps to no property and goes to the extension object instead. Giving
		/// one of those numbers to a new member would reinterpret any such stored data.
		/// </summary>
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"grade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int grade
		{
			get { return _grade; }
			set { _grade = value; }
		}

		private string _style = string.Empty;
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"style", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string style
		{
			get { return _style; }
			set { _style = value; }
		}

		private int _raceId;
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"raceId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int raceId
		{
			get { return _raceId; }
			set { _raceId = value; }
		}

		private int _nature;
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"nature", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int nature
		{
			get { return _nature; }
			set { _nature = value; }
		}

		private int _variety;
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"variety", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int variety
		{
			get { return _variety; }
			set { _variety = value; }
		}

		private int _scale;
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"scale", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int scale
		{
			get { return _scale; }
			set { _scale = value; }
		}

		private int _population;
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"population", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int population
		{
			get { return _population; }
			set { _population = value; }
		}

		private int _level;
		/// <summary>
		/// From tag 16 onward every key takes two bytes. A key holds the field number shifted left
		/// three bits plus the wire type, and one varint byte only fits field numbers up to 15.
		/// </summary>
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int level
		{
			get { return _level; }
			set { _level = value; }
		}

		private int _moodId;
		[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"moodId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int moodId
		{
			get { return _moodId; }
			set { _moodId = value; }
		}

		/// <summary>
		/// The list is get-only and readonly, so the deserializer cannot replace it and adds each
		/// decoded element to this instance instead. Decoding into an object that already holds
		/// entries, as a merge does, appends rather than replaces, so merging the same data twice
		/// doubles the entries. Without IsPacked the elements are written unpacked, one key per
		/// element: three ids cost three keys plus three varints. An empty list writes nothing.
		/// </summary>
		private readonly List<int> _skillSeriesId = new List<int>();
		[global::ProtoBuf.ProtoMember(18, Name=@"skillSeriesId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> skillSeriesId
		{
			get { return _skillSeriesId; }
		}
  
		/// <summary>
		/// Uses the same storage and append-on-decode rules as skillSeriesId. Element order is kept
		/// as written, and duplicate values are kept because a List does no de-duplication.
		/// </summary>
		private readonly List<int> _trickId = new List<int>();
		[global::ProtoBuf.ProtoMember(19, Name=@"trickId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> trickId
		{
			get { return _trickId; }
		}
  
		private int _degree;
		[global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"degree", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int degree
		{
			get { return _degree; }
			set { _degree = value; }
		}

		private int _materialValue;
		[global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"materialValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int materialValue
		{
			get { return _materialValue; }
			set { _materialValue = value; }
		}

		private int _resultValue;
		[global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"resultValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int resultValue
		{
			get { return _resultValue; }
			set { _resultValue = value; }
		}

		private int _composeMateridlId;
		[global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"composeMateridlId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int composeMateridlId
		{
			get { return _composeMateridlId; }
			set { _composeMateridlId = value; }
		}

		private int _composeMaterialNum;
		[global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"composeMaterialNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int composeMaterialNum
		{
			get { return _composeMaterialNum; }
			set { _composeMaterialNum = value; }
		}

		private int _powerGrowing;
		[global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"powerGrowing", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int powerGrowing
		{
			get { return _powerGrowing; }
			set { _powerGrowing = value; }
		}

		private int _agilityGrowing;
		[global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"agilityGrowing", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int agilityGrowing
		{
			get { return _agilityGrowing; }
			set { _agilityGrowing = value; }
		}

		private int _intelligenceGrowing;
		[global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"intelligenceGrowing", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int intelligenceGrowing
		{
			get { return _intelligenceGrowing; }
			set { _intelligenceGrowing = value; }
		}

		private int _enduranceGrowing;
		[global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"enduranceGrowing", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int enduranceGrowing
		{
			get { return _enduranceGrowing; }
			set { _enduranceGrowing = value; }
		}

		private int _spiritGrowing;
		[global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"spiritGrowing", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int spiritGrowing
		{
			get { return _spiritGrowing; }
			set { _spiritGrowing = value; }
		}

		private int _gameAiId;
		[global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"gameAiId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int gameAiId
		{
			get { return _gameAiId; }
			set { _gameAiId = value; }
		}

		private int _batter;
		[global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"batter", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int batter
		{
			get { return _batter; }
			set { _batter = value; }
		}

		private int _shapeType;
		[global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"shapeType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int shapeType
		{
			get { return _shapeType; }
			set { _shapeType = value; }
		}

		/// <summary>
		/// Protobuf readers accept both the packed and the unpacked form of a repeated scalar, so
		/// decoding takes either one, though this class writes the unpacked form.
		/// </summary>
		private readonly List<int> _equipmentIds = new List<int>();
		[global::ProtoBuf.ProtoMember(33, Name=@"equipmentIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> equipmentIds
		{
			get { return _equipmentIds; }
		}
  
		private int _composeDeSilver;
		[global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"composeDeSilver", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int composeDeSilver
		{
			get { return _composeDeSilver; }
			set { _composeDeSilver = value; }
		}

		private int _guideOrder;
		[global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"guideOrder", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int guideOrder
		{
			get { return _guideOrder; }
			set { _guideOrder = value; }
		}

		/// <summary>
		/// Each string element becomes its own length-delimited entry, and strings cannot be
		/// packed, so every element carries its own key. As with the int lists, decoded elements
		/// are appended to whatever the list already holds.
		/// </summary>
		private readonly List<string> _effects = new List<string>();
		[global::ProtoBuf.ProtoMember(36, Name=@"effects", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<string> effects
		{
			get { return _effects; }
		}
  
		/// <summary>
		/// The min and max members from here through tag 46 are independent fields. Nothing in this
		/// class checks that a min does not exceed its max, so a decoded pair can arrive in either
		/// order.
		/// </summary>
		private int _minPower;
		[global::ProtoBuf.ProtoMember(37, IsRequired = false, Name=@"minPower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int minPower
		{
			get { return _minPower; }
			set { _minPower = value; }
		}

		private int _maxPower;
		[global::ProtoBuf.ProtoMember(38, IsRequired = false, Name=@"maxPower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int maxPower
		{
			get { return _maxPower; }
			set { _maxPower = value; }
		}

		private int _minAgility;
		[global::ProtoBuf.ProtoMember(39, IsRequired = false, Name=@"minAgility", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int minAgility
		{
			get { return _minAgility; }
			set { _minAgility = value; }
		}

		private int _maxAgility;
		[global::ProtoBuf.ProtoMember(40, IsRequired = false, Name=@"maxAgility", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int maxAgility
		{
			get { return _maxAgility; }
			set { _maxAgility = value; }
		}

		private int _minIntelligence;
		[global::ProtoBuf.ProtoMember(41, IsRequired = false, Name=@"minIntelligence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int minIntelligence
		{
			get { return _minIntelligence; }
			set { _minIntelligence = value; }
		}

		private int _maxIntelligence;
		[global::ProtoBuf.ProtoMember(42, IsRequired = false, Name=@"maxIntelligence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int maxIntelligence
		{
			get { return _maxIntelligence; }
			set { _maxIntelligence = value; }
		}

		private int _minEndurance;
		[global::ProtoBuf.ProtoMember(43, IsRequired = false, Name=@"minEndurance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int minEndurance
		{
			get { return _minEndurance; }
			set { _minEndurance = value; }
		}

		private int _maxEndurance;
		[global::ProtoBuf.ProtoMember(44, IsRequired = false, Name=@"maxEndurance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int maxEndurance
		{
			get { return _maxEndurance; }
			set { _maxEndurance = value; }
		}

		private int _minSpirit;
		[global::ProtoBuf.ProtoMember(45, IsRequired = false, Name=@"minSpirit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int minSpirit
		{
			get { return _minSpirit; }
			set { _minSpirit = value; }
		}

		private int _maxSpirit;
		[global::ProtoBuf.ProtoMember(46, IsRequired = false, Name=@"maxSpirit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int maxSpirit
		{
			get { return _maxSpirit; }
			set { _maxSpirit = value; }
		}

		private int _type;
		[global::ProtoBuf.ProtoMember(47, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}

		private int _composeRate;
		[global::ProtoBuf.ProtoMember(48, IsRequired = false, Name=@"composeRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int composeRate
		{
			get { return _composeRate; }
			set { _composeRate = value; }
		}

		private int _returnFallItemId;
		[global::ProtoBuf.ProtoMember(49, IsRequired = false, Name=@"returnFallItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int returnFallItemId
		{
			get { return _returnFallItemId; }
			set { _returnFallItemId = value; }
		}

		/// <summary>
		/// description and howToGet hold text and follow the rule for every string member here:
		/// they default to empty, and an empty value is not written, so the text adds to the
		/// message size only when it is set.
		/// </summary>
		private string _description = string.Empty;
		[global::ProtoBuf.ProtoMember(50, IsRequired = false, Name=@"description", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string description
		{
			get { return _description; }
			set { _description = value; }
		}

		private string _howToGet = string.Empty;
		[global::ProtoBuf.ProtoMember(51, IsRequired = false, Name=@"howToGet", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string howToGet
		{
			get { return _howToGet; }
			set { _howToGet = value; }
		}

		private int _composeIntimate;
		[global::ProtoBuf.ProtoMember(52, IsRequired = false, Name=@"composeIntimate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int composeIntimate
		{
			get { return _composeIntimate; }
			set { _composeIntimate = value; }
		}

		private int _followScale;
		[global::ProtoBuf.ProtoMember(53, IsRequired = false, Name=@"followScale", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int followScale
		{
			get { return _followScale; }
			set { _followScale = value; }
		}

		private int _keepRun;
		[global::ProtoBuf.ProtoMember(54, IsRequired = false, Name=@"keepRun", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int keepRun
		{
			get { return _keepRun; }
			set { _keepRun = value; }
		}

		/// <summary>
		/// Tag 55 is skipped between keepRun and callOfPropId. Like the other undeclared numbers,
		/// it goes to the extension object when it appears in the input.
		/// </summary>
		private int _callOfPropId;
		[global::ProtoBuf.ProtoMember(56, IsRequired = false, Name=@"callOfPropId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int callOfPropId
		{
			get { return _callOfPropId; }
			set { _callOfPropId = value; }
		}

		private int _callOfPropCount;
		[global::ProtoBuf.ProtoMember(57, IsRequired = false, Name=@"callOfPropCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int callOfPropCount
		{
			get { return _callOfPropCount; }
			set { _callOfPropCount = value; }
		}

		private int _unlockGrade;
		[global::ProtoBuf.ProtoMember(58, IsRequired = false, Name=@"unlockGrade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int unlockGrade
		{
			get { return _unlockGrade; }
			set { _unlockGrade = value; }
		}

		private int _rideAction;
		[global::ProtoBuf.ProtoMember(59, IsRequired = false, Name=@"rideAction", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int rideAction
		{
			get { return _rideAction; }
			set { _rideAction = value; }
		}

		private int _ridePrice;
		[global::ProtoBuf.ProtoMember(60, IsRequired = false, Name=@"ridePrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int ridePrice
		{
			get { return _ridePrice; }
			set { _ridePrice = value; }
		}

		private int _rideSpeed;
		[global::ProtoBuf.ProtoMember(61, IsRequired = false, Name=@"rideSpeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int rideSpeed
		{
			get { return _rideSpeed; }
			set { _rideSpeed = value; }
		}

		/// <summary>
		/// FixedSize on a float writes the value as 4 little-endian IEEE 754 bytes under wire type
		/// fixed32, whatever its size. With DefaultValue 0, a scale of exactly 0 is not written and
		/// decodes back as 0.
		/// </summary>
		private float _rideScale;
		[global::ProtoBuf.ProtoMember(62, IsRequired = false, Name=@"rideScale", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float rideScale
		{
			get { return _rideScale; }
			set { _rideScale = value; }
		}

		private int _pact;
		[global::ProtoBuf.ProtoMember(63, IsRequired = false, Name=@"pact", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int pact
		{
			get { return _pact; }
			set { _pact = value; }
		}

		private int _sceneId;
		[global::ProtoBuf.ProtoMember(64, IsRequired = false, Name=@"sceneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int sceneId
		{
			get { return _sceneId; }
			set { _sceneId = value; }
		}

		/// <summary>
		/// x and y use the same fixed 4-byte float encoding as rideScale. At tags 65 and 66 each
		/// non-zero coordinate costs a two-byte key plus four bytes.
		/// </summary>
		private float _x;
		[global::ProtoBuf.ProtoMember(65, IsRequired = false, Name=@"x", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float x
		{
			get { return _x; }
			set { _x = value; }
		}

		private float _y;
		[global::ProtoBuf.ProtoMember(66, IsRequired = false, Name=@"y", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float y
		{
			get { return _y; }
			set { _y = value; }
		}

		private int _initSpiritualPower;
		[global::ProtoBuf.ProtoMember(67, IsRequired = false, Name=@"initSpiritualPower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int initSpiritualPower
		{
			get { return _initSpiritualPower; }
			set { _initSpiritualPower = value; }
		}

		private int _initCultivationId;
		[global::ProtoBuf.ProtoMember(68, IsRequired = false, Name=@"initCultivationId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int initCultivationId
		{
			get { return _initCultivationId; }
			set { _initCultivationId = value; }
		}

		private int _maxCultivationId;
		[global::ProtoBuf.ProtoMember(69, IsRequired = false, Name=@"maxCultivationId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int maxCultivationId
		{
			get { return _maxCultivationId; }
			set { _maxCultivationId = value; }
		}

		/// <summary>
		/// Tag 70 is not declared, so the numbering jumps from 69 to 71. This list follows the same
		/// append-on-decode and unpacked-write rules as the other repeated int members.
		/// </summary>
		private readonly List<int> _trickGrade = new List<int>();
		[global::ProtoBuf.ProtoMember(71, Name=@"trickGrade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> trickGrade
		{
			get { return _trickGrade; }
		}
  
		/// <summary>
		/// The setter stores whatever it is given, including null. The serializer writes nothing
		/// for a null or empty string, and either one decodes back as the empty initializer.
		/// </summary>
		private string _battleMp = string.Empty;
		[global::ProtoBuf.ProtoMember(72, IsRequired = false, Name=@"battleMp", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string battleMp
		{
			get { return _battleMp; }
			set { _battleMp = value; }
		}

		private int _silverAmount;
		[global::ProtoBuf.ProtoMember(73, IsRequired = false, Name=@"silverAmount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int silverAmount
		{
			get { return _silverAmount; }
			set { _silverAmount = value; }
		}

		private int _goldAmount;
		[global::ProtoBuf.ProtoMember(74, IsRequired = false, Name=@"goldAmount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int goldAmount
		{
			get { return _goldAmount; }
			set { _goldAmount = value; }
		}

		/// <summary>
		/// Holds the fields this contract does not declare. It stays null until protobuf-net asks
		/// for it with createIfMissing set to true, for example while decoding a message that
		/// carries an unknown tag.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// This is an explicit implementation, so it can be reached only through an IExtensible
		/// reference. The helper gets the field by ref so it can create and store the extension the
		/// first time one is needed. With createIfMissing false and nothing stored yet, it returns
		/// null, which lets writing skip extension data.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// PetDegree pairs an id with three int lists and does no checking of the elements. Any of the
	/// lists may be empty, and an empty list costs no bytes on the wire.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PetDegree")]
	public class PetDegree : global::ProtoBuf.IExtensible
	{
		
		private int _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
  
		/// <summary>
		/// small, middle and big share the get-only, append-on-decode pattern of Pet's lists. This
		/// class does not tie their lengths to each other, so any link between positions across the
		/// three lists depends on the code that fills them.
		/// </summary>
		private readonly List<int> _small = new List<int>();
		[global::ProtoBuf.ProtoMember(2, Name=@"small", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> small
		{
			get { return _small; }
		}
  
		private readonly List<int> _middle = new List<int>();
		[global::ProtoBuf.ProtoMember(3, Name=@"middle", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> middle
		{
			get { return _middle; }
		}
  
		private readonly List<int> _big = new List<int>();
		[global::ProtoBuf.ProtoMember(4, Name=@"big", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> big
		{
			get { return _big; }
		}
  
		/// <summary>
		/// Works the same way as Pet's extension storage and is kept per instance. A PetDegree
		/// decoded from data with tags other than 1 to 4 keeps those fields here and writes them
		/// back out when it is serialized again.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
}
