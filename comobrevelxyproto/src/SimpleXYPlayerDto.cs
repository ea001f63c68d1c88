/*
 * Declares a protobuf-net message contract for a player summary. Each public property maps to a
 * numbered wire field, and the fields are scalars, strings, one repeated int list and nested
 * messages (GeneralResponse, VipDto, PlayerMountDto, PlayerDressDto). When writing, any optional
 * value equal to its DefaultValue is skipped, so a field left at its initializer costs no bytes. A
 * reader that never receives that field keeps its own initializer. Unrecognised tags met while
 * reading are held in the extension object rather than dropped. XYPlayerDto reuses many of these
 * names under different tag numbers, so the two encodings are not interchangeable.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace com.obrevel.xy.proto {
	[Serializable, ProtoContract(Name=@"SimpleXYPlayerDto")]
	public class SimpleXYPlayerDto : IExtensible
	{
		
		/// <summary>
		/// Nested message at field 1, written as a length-prefixed sub-message only when non-null.
		/// After a read it stays null unless the stream carried tag 1.
		/// </summary>
		private GeneralResponse _parentSimpleXYPlayerDto = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentSimpleXYPlayerDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue(null)]
		public GeneralResponse parentSimpleXYPlayerDto
		{
			get { return _parentSimpleXYPlayerDto; }
			set { _parentSimpleXYPlayerDto = value; }
		}
		/// <summary>
		/// The initializer and DefaultValue are both the empty string, and the two must agree: an
		/// empty id is never written, and the reader's initializer supplies it instead.
		/// </summary>
		private string _id = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue("")]
		public string id
		{
			get { return _id; }
			set { _id = value; }
		}
		private string _nickname = "";
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nickname", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue("")]
		public string nickname
		{
			get { return _nickname; }
			set { _nickname = value; }
		}
		/// <summary>
		/// TwosComplement int fields are plain varints, so a grade of 300 takes two bytes. Any
		/// negative value, such as -1, takes ten bytes because it is sign-extended to 64 bits.
		/// </summary>
		private int _grade = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"grade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int grade
		{
			get { return _grade; }
			set { _grade = value; }
		}
		/// <summary>
		/// FixedSize makes each float a 4-byte little-endian value whenever it is written. 0
		/// matches the default and is skipped, so a position at the origin sends neither x nor y.
		/// </summary>
		private float _x = default(float);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"x", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[DefaultValue(default(float))]
		public float x
		{
			get { return _x; }
			set { _x = value; }
		}
		private float _y = default(float);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"y", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[DefaultValue(default(float))]
		public float y
		{
			get { return _y; }
			set { _y = value; }
		}
		/// <summary>
		/// Unlike most neighbours this field has no explicit initializer, but an int field starts
		/// at 0, which matches its DefaultValue.
		/// </summary>
		private int _sceneId;
		[DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"sceneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int sceneId
		{
			get { return _sceneId; }
			set { _sceneId = value; }
		}
		private int _moveSpeed = default(int);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"moveSpeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int moveSpeed
		{
			get { return _moveSpeed; }
			set { _moveSpeed = value; }
		}
		private int _gender = default(int);
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"gender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int gender
		{
			get { return _gender; }
			set { _gender = value; }
		}
		private int _heroId = default(int);
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"heroId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int heroId
		{
			get { return _heroId; }
			set { _heroId = value; }
		}
		private VipDto _vip = null;
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"vip", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue(null)]
		public VipDto vip
		{
			get { return _vip; }
			set { _vip = value; }
		}
		private int _escortId = default(int);
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"escortId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int escortId
		{
			get { return _escortId; }
			set { _escortId = value; }
		}
		/// <summary>
		/// Bools are varints of 0 or 1. False equals the default and is not written, so only a true
		/// gm or game costs bytes on the wire.
		/// </summary>
		private bool _gm;
		[DefaultValue(default(bool))]
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"gm", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool gm
		{
			get { return _gm; }
			set { _gm = value; }
		}
		private bool _game;
		[DefaultValue(default(bool))]
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"game", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool game
		{
			get { return _game; }
			set { _game = value; }
		}
		private int _shotId;
		[DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"shotId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int shotId
		{
			get { return _shotId; }
			set { _shotId = value; }
		}
		/// <summary>
		/// From tag 16 onward each field key needs two bytes instead of one. For example, the key
		/// for tag 16 with varint wire type is 16×8+0 = 128, which exceeds the one-byte varint
		/// limit of 127.
		/// </summary>
		private int _followPetId = default(int);
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"followPetId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int followPetId
		{
			get { return _followPetId; }
			set { _followPetId = value; }
		}
		private int _titleId = default(int);
		[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"titleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int titleId
		{
			get { return _titleId; }
			set { _titleId = value; }
		}
		/// <summary>
		/// Repeated field with no setter, so a reader adds decoded values to this existing list,
		/// and reading into an instance that already holds titles appends rather than replaces. The
		/// field is not packed, so each element is written with its own key, and an empty list
		/// writes nothing.
		/// </summary>
		private readonly List<int> _titleIds = new List<int>();
		[global::ProtoBuf.ProtoMember(18, Name=@"titleIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> titleIds
		{
			get { return _titleIds; }
		}
		
		private bool _instructor;
		[DefaultValue(default(bool))]
		[global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"instructor", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool instructor
		{
			get { return _instructor; }
			set { _instructor = value; }
		}
		/// <summary>
		/// Nested messages are written only when non-null. When a reader meets tag 20 or 21 it
		/// builds the object from the length-prefixed payload, so null after a read means the field
		/// was absent.
		/// </summary>
		private PlayerMountDto _mountDto;
		[DefaultValue(null)]
		[global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"mountDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public PlayerMountDto mountDto
		{
			get { return _mountDto; }
			set { _mountDto = value; }
		}

		private PlayerDressDto _dress;
		[DefaultValue(null)]
		[global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"dress", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public PlayerDressDto dress
		{
			get { return _dress; }
			set { _dress = value; }
		}

		private int _charm = default(int);
		[global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"charm", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int charm
		{
			get { return _charm; }
			set { _charm = value; }
		}

		private string _guildId = "";
		[global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"guildId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue("")]
		public string guildId
		{
			get { return _guildId; }
			set { _guildId = value; }
		}

		private string _guildName = "";
		[global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"guildName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue("")]
		public string guildName
		{
			get { return _guildName; }
			set { _guildName = value; }
		}

		private int _position = default(int);
		[global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"position", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int position
		{
			get { return _position; }
			set { _position = value; }
		}
	
		/// <summary>
		/// Holds field data whose tag matches no property here. GetExtensionObject creates it on
		/// demand when createIfMissing is true, so such fields survive a read followed by a write.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	}
}
