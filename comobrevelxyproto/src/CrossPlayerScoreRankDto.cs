/*
 * Holds one ranking entry: a nested GeneralResponse as field 1, then rank, a nested
 * ShortXYPlayerDto, stairId and score as fields 2 to 5. CrossPlayerScoreRankList carries these as
 * its repeated field 2. Zero ints and null messages are not written and come back as those
 * defaults, so a rank of 0 cannot be told apart from an absent rank.
 */
using System;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="CrossPlayerScoreRankDto")]
	public class CrossPlayerScoreRankDto : global::ProtoBuf.IExtensible
	{
		private com.obrevel.xy.proto.GeneralResponse _parentCrossPlayerScoreRankDto = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="parentCrossPlayerScoreRankDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(com.obrevel.xy.proto.GeneralResponse))]
		public com.obrevel.xy.proto.GeneralResponse parentCrossPlayerScoreRankDto
		{
			get { return _parentCrossPlayerScoreRankDto; }
			set { _parentCrossPlayerScoreRankDto = value; }
		}

		private int _rank = default(int);
		/// <summary>
		/// Rank 1 encodes as 0x10 0x01, and rank 0 writes nothing at all.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int rank
		{
			get { return _rank; }
			set { _rank = value; }
		}

		/// <summary>
		/// Nested message under key 0x1A ((3 &lt;&lt; 3) | 2). When it is null the player data is
		/// omitted, so readers must check for null before using it.
		/// </summary>
		private com.obrevel.xy.proto.ShortXYPlayerDto _playerDto = null;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="playerDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(com.obrevel.xy.proto.ShortXYPlayerDto))]
		public com.obrevel.xy.proto.ShortXYPlayerDto playerDto
		{
			get { return _playerDto; }
			set { _playerDto = value; }
		}

		private int _stairId = default(int);
		/// <summary>
		/// Uses the same varint encoding as rank, and a negative value takes ten bytes because ints
		/// are sign-extended to 64 bits.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="stairId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int stairId
		{
			get { return _stairId; }
			set { _stairId = value; }
		}

		private int _score = default(int);
		/// <summary>
		/// Score sits under key 0x28, and it is independent of rank: nothing here keeps the two
		/// consistent.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int score
		{
			get { return _score; }
			set { _score = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
