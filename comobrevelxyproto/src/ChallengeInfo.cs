/*
 * Carries the player's challenge state over protobuf-net. Field 1 nests the GeneralResponse,
 * fields 2 to 10 are int values in varint form, field 11 is the bool onOff, and field 12 repeats
 * ChallengeRecordDto entries. Every scalar's declared default is its type's default, so zero or
 * false is omitted when written and restored as zero or false when absent. The record list is
 * fixed at construction and filled in place.
 */
namespace com.obrevel.xy.proto
{
	/// <summary>
	/// The player's own challenge state: rank, counts, cool time, win streak and records. The
	/// GeneralResponse part is nested in field 1.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChallengeInfo")]
	public class ChallengeInfo : global::ProtoBuf.IExtensible
	{
		private com.obrevel.xy.proto.GeneralResponse _parentChallengeInfo = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentChallengeInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public com.obrevel.xy.proto.GeneralResponse parentChallengeInfo
		{
			get { return _parentChallengeInfo; }
			set { _parentChallengeInfo = value; }
		}
		/// <summary>
		/// rank and topRank are separate fields, 2 and 3. Nothing in this class keeps them in any
		/// relation, so any bound between them rests on the sender.
		/// </summary>
		private int _rank = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int rank
		{
			get { return _rank; }
			set { _rank = value; }
		}
		private int _topRank = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"topRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int topRank
		{
			get { return _topRank; }
			set { _topRank = value; }
		}
		private int _fighting = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"fighting", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int fighting
		{
			get { return _fighting; }
			set { _fighting = value; }
		}
		private int _remainCount = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"remainCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int remainCount
		{
			get { return _remainCount; }
			set { _remainCount = value; }
		}
		private int _maxCount = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"maxCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int maxCount
		{
			get { return _maxCount; }
			set { _maxCount = value; }
		}
		private int _buyCount = default(int);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"buyCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int buyCount
		{
			get { return _buyCount; }
			set { _buyCount = value; }
		}
		/// <summary>
		/// coolTime carries no unit or time base in this class; its meaning rests on the sender and
		/// the reader agreeing on one.
		/// </summary>
		private int _coolTime = default(int);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"coolTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int coolTime
		{
			get { return _coolTime; }
			set { _coolTime = value; }
		}
		private int _winStreak = default(int);
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"winStreak", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int winStreak
		{
			get { return _winStreak; }
			set { _winStreak = value; }
		}
		/// <summary>
		/// status is an int code, not an enum, so any value, including a negative one, decodes
		/// without error and reaches the caller unchanged.
		/// </summary>
		private int _status = default(int);
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int status
		{
			get { return _status; }
			set { _status = value; }
		}
		/// <summary>
		/// onOff uses the Default format, a varint of 0 or 1. Since false is the default, an off
		/// flag and a missing flag decode the same.
		/// </summary>
		private bool _onOff = default(bool);
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"onOff", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool onOff
		{
			get { return _onOff; }
			set { _onOff = value; }
		}
		/// <summary>
		/// Has no setter, so callers add records to the existing list. Each decoded field-12
		/// message is appended in wire order.
		/// </summary>
		private readonly global::System.Collections.Generic.List<com.obrevel.xy.proto.ChallengeRecordDto> _recordDtos = new global::System.Collections.Generic.List<com.obrevel.xy.proto.ChallengeRecordDto>();
		[global::ProtoBuf.ProtoMember(12, Name=@"recordDtos", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<com.obrevel.xy.proto.ChallengeRecordDto> recordDtos
		{
			get { return _recordDtos; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
