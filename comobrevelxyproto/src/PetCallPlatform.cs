/*
 * Defines one pet-call platform configuration as a protobuf-net message with eighteen tagged
 * fields: twelve scalar integers, two strings and four integer lists. protobuf-net reads and
 * writes every property by its tag number, and fields with unknown tags are kept in the extension
 * object.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;
namespace com.obrevel.xy.proto
{
	[Serializable, global::ProtoBuf.ProtoContract(Name=@"PetCallPlatform")]
	public class PetCallPlatform : global::ProtoBuf.IExtensible
	{
		private int _id = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		private string _name = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		private int _type = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}
		private int _param = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"param", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int param
		{
			get { return _param; }
			set { _param = value; }
		}
		/// <summary>
		/// The count and timing fields from here on are plain ints with no range check. A 0 equals
		/// the DefaultValue and is omitted, so a value sent as zero and one left out read back the
		/// same.
		/// </summary>
		private int _defaultFreeTimes = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"defaultFreeTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int defaultFreeTimes
		{
			get { return _defaultFreeTimes; }
			set { _defaultFreeTimes = value; }
		}
		private int _maxTimes = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"maxTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int maxTimes
		{
			get { return _maxTimes; }
			set { _maxTimes = value; }
		}
		private int _restoreInterval = default(int);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"restoreInterval", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int restoreInterval
		{
			get { return _restoreInterval; }
			set { _restoreInterval = value; }
		}
		private int _restorePerTimes = default(int);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"restorePerTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int restorePerTimes
		{
			get { return _restorePerTimes; }
			set { _restorePerTimes = value; }
		}
		private int _refreshCycle = default(int);
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"refreshCycle", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int refreshCycle
		{
			get { return _refreshCycle; }
			set { _refreshCycle = value; }
		}
		/// <summary>
		/// memo is serialized like name, as a length-prefixed UTF-8 string in tag 10, and it is
		/// skipped when it equals its initial value.
		/// </summary>
		private string _memo = "";
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"memo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue("")]
		public string memo
		{
			get { return _memo; }
			set { _memo = value; }
		}
		/// <summary>
		/// Holds repeated, unpacked varints in tag 11. Each element is written with its own key
		/// byte 0x58 (11 &lt;&lt; 3), and readers append elements to this readonly list in wire
		/// order.
		/// </summary>
		private readonly List<int> _rates = new List<int>();
		[global::ProtoBuf.ProtoMember(11, Name=@"rates", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> rates
		{
			get { return _rates; }
		}
		
		private int _logicId = default(int);
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"logicId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int logicId
		{
			get { return _logicId; }
			set { _logicId = value; }
		}
		private int _propId = default(int);
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"propId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int propId
		{
			get { return _propId; }
			set { _propId = value; }
		}
		/// <summary>
		/// Nothing in this class ties the lengths of rates, petIds, goodsRates or goodsIds
		/// together. Any pairing between them is left to the code that uses the message.
		/// </summary>
		private readonly List<int> _petIds = new List<int>();
		[global::ProtoBuf.ProtoMember(14, Name=@"petIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> petIds
		{
			get { return _petIds; }
		}
		
		private int _goodsDropRates = default(int);
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"goodsDropRates", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int goodsDropRates
		{
			get { return _goodsDropRates; }
			set { _goodsDropRates = value; }
		}
		/// <summary>
		/// From tag 16 upward the field key no longer fits in one byte: (16 &lt;&lt; 3) | 0 = 128
		/// encodes as the two bytes 0x80 0x01. Each goodsRates element therefore costs at least
		/// three bytes.
		/// </summary>
		private readonly List<int> _goodsRates = new List<int>();
		[global::ProtoBuf.ProtoMember(16, Name=@"goodsRates", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> goodsRates
		{
			get { return _goodsRates; }
		}
		
		private readonly List<int> _goodsIds = new List<int>();
		[global::ProtoBuf.ProtoMember(17, Name=@"goodsIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> goodsIds
		{
			get { return _goodsIds; }
		}
		
		/// <summary>
		/// Tag 18 takes a two-byte key, like tags 16 and 17. A negative VIPId also takes ten bytes
		/// of value, because TwosComplement writes it as a sign-extended varint.
		/// </summary>
		private int _VIPId = default(int);
		[global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"VIPId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int VIPId
		{
			get { return _VIPId; }
			set { _VIPId = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
