/*
 * A protobuf-net message with an optional GeneralResponse, an accumulated count, a list of ints
 * for received accumulate days and two flags for the daily receipt and today's check-in.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
	/// <summary>
	/// The player's check-in state, the reply of the sign board's request.
	/// </summary>
	[Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerCheckInDto")]
	public class PlayerCheckInDto : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Null unless tag 1 is read; skipped on write while null.
		/// </summary>
		private GeneralResponse _parentPlayerCheckInDto;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentPlayerCheckInDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue(null)]
		public GeneralResponse parentPlayerCheckInDto
		{
			get { return _parentPlayerCheckInDto; }
			set { _parentPlayerCheckInDto = value; }
		}
		/// <summary>
		/// An accumulateCount of 0 is not sent.
		/// </summary>
		private int _accumulateCount = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"accumulateCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int accumulateCount
		{
			get { return _accumulateCount; }
			set { _accumulateCount = value; }
		}
		/// <summary>
		/// Read-only and never null; not packed, so days 3 and 7 are written as 0x18 0x03 0x18
		/// 0x07.
		/// </summary>
		private readonly List<int> _receiveAccumulateDays = new List<int>();
		[global::ProtoBuf.ProtoMember(3, Name=@"receiveAccumulateDays", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> receiveAccumulateDays
		{
			get { return _receiveAccumulateDays; }
		}
		/// <summary>
		/// Bools use a one-byte varint: true writes 0x20 0x01, while false is the default and
		/// writes nothing.
		/// </summary>
		private bool _receiveDaily = default(bool);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"receiveDaily", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue(default(bool))]
		public bool receiveDaily
		{
			get { return _receiveDaily; }
			set { _receiveDaily = value; }
		}
		/// <summary>
		/// As with receiveDaily, an absent tag 5 reads as false; true is written as 0x28 0x01.
		/// </summary>
		private bool _todayCheckIn = default(bool);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"todayCheckIn", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue(default(bool))]
		public bool todayCheckIn
		{
			get { return _todayCheckIn; }
			set { _todayCheckIn = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
