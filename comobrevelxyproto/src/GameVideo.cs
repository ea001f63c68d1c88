/*
 * Describes one recorded game as a protobuf-net message: a nested GeneralResponse, the
 * GameVideoProcess that holds the rounds, two string ids, two ContingentDto sides A and B, and
 * integer and flag settings up to tag 10. The rounds are reached through proccess and its
 * gameVideoRounds list. Every member is optional. Scalars equal to their declared default are not
 * written, so a reader receives those defaults from the field initializers.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
	[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"GameVideo")]
	public class GameVideo : global::ProtoBuf.IExtensible
	{
		private com.obrevel.xy.proto.GeneralResponse _parentGameVideo = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentGameVideo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public com.obrevel.xy.proto.GeneralResponse parentGameVideo
		{
			get { return _parentGameVideo; }
			set { _parentGameVideo = value; }
		}

		/// <summary>
		/// The binary form identifies this member only by tag 2. The C# name and the Name string
		/// can change without breaking stored data, but the tag number must stay.
		/// </summary>
		private com.obrevel.xy.proto.GameVideoProcess _proccess = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"proccess", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public com.obrevel.xy.proto.GameVideoProcess proccess
		{
			get { return _proccess; }
			set { _proccess = value; }
		}

		private string _id = "";
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string id
		{
			get { return _id; }
			set { _id = value; }
		}

		private string _createId = "";
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"createId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string createId
		{
			get { return _createId; }
			set { _createId = value; }
		}

		/// <summary>
		/// Sides A and B are separate nested messages under tags 5 and 6. Either may be null, and
		/// then it is not written.
		/// </summary>
		private com.obrevel.xy.proto.ContingentDto _AContingent = null;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"AContingent", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public com.obrevel.xy.proto.ContingentDto AContingent
		{
			get { return _AContingent; }
			set { _AContingent = value; }
		}

		private com.obrevel.xy.proto.ContingentDto _BContingent = null;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"BContingent", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public com.obrevel.xy.proto.ContingentDto BContingent
		{
			get { return _BContingent; }
			set { _BContingent = value; }
		}

		/// <summary>
		/// gameMapId, maxRound and commandTime use TwosComplement varints. Zero is the default and
		/// is dropped, so a reader cannot tell a zero setting from a missing one.
		/// </summary>
		private int _gameMapId = default(int);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"gameMapId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int gameMapId
		{
			get { return _gameMapId; }
			set { _gameMapId = value; }
		}

		/// <summary>
		/// False is not written; only true appears on the wire.
		/// </summary>
		private bool _auto = default(bool);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"auto", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool auto
		{
			get { return _auto; }
			set { _auto = value; }
		}

		private int _maxRound = default(int);
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"maxRound", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int maxRound
		{
			get { return _maxRound; }
			set { _maxRound = value; }
		}

		private int _commandTime = default(int);
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"commandTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int commandTime
		{
			get { return _commandTime; }
			set { _commandTime = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
