/*
 * Carries one side's lineup and profile as a protobuf-net message: a player id, one
 * RoundSoldierDto in tag 2, a list of further RoundSoldierDto entries in tag 3, and text and
 * integer profile fields up to tag 10. Scalar members equal to their declared defaults are left
 * off the wire, and a reader gets the same defaults back from the field initializers. GameVideo
 * holds two of these, under its AContingent and BContingent members.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
	[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"ContingentDto")]
	public class ContingentDto : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// The empty string is the default, so an empty playerId is omitted and a reader sees ""
		/// again rather than null.
		/// </summary>
		private string _playerId = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string playerId
		{
			get { return _playerId; }
			set { _playerId = value; }
		}

		/// <summary>
		/// A single soldier entry kept apart from the list in tag 3. It is null by default, and
		/// null writes nothing for tag 2.
		/// </summary>
		private com.obrevel.xy.proto.RoundSoldierDto _first = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"first", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public com.obrevel.xy.proto.RoundSoldierDto first
		{
			get { return _first; }
			set { _first = value; }
		}


		/// <summary>
		/// Readonly and getter-only, so callers fill the list in place rather than replacing it,
		/// and protobuf-net adds decoded entries to this same instance. Each entry is written as
		/// its own tag 3 record in list order. An empty list writes nothing.
		/// </summary>
		private readonly global::System.Collections.Generic.List<com.obrevel.xy.proto.RoundSoldierDto> _benchs = new global::System.Collections.Generic.List<com.obrevel.xy.proto.RoundSoldierDto>();
		[global::ProtoBuf.ProtoMember(3, Name=@"benchs", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<com.obrevel.xy.proto.RoundSoldierDto> benchs
		{
			get { return _benchs; }
		}
		  
		private string _style = "";
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"style", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string style
		{
			get { return _style; }
			set { _style = value; }
		}

		private string _nickname = "";
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"nickname", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string nickname
		{
			get { return _nickname; }
			set { _nickname = value; }
		}

		/// <summary>
		/// The ints from here to tag 10 use TwosComplement, a plain varint. Small non-negative
		/// values take one or two bytes, while any negative value takes ten. Zero is the default
		/// and is never sent.
		/// </summary>
		private int _grade = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"grade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int grade
		{
			get { return _grade; }
			set { _grade = value; }
		}

		private int _gender = default(int);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"gender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int gender
		{
			get { return _gender; }
			set { _gender = value; }
		}

		private int _score = default(int);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int score
		{
			get { return _score; }
			set { _score = value; }
		}

		private int _stairId = default(int);
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"stairId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int stairId
		{
			get { return _stairId; }
			set { _stairId = value; }
		}

		private int _iconId = default(int);
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"iconId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int iconId
		{
			get { return _iconId; }
			set { _iconId = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
