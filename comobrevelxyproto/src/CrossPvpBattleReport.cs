/*
 * Flat message of seven scalar fields, four int and three long, with no nested messages. Tags run
 * 1 to 3 and 5 to 8, and no member uses tag 4, so a value arriving under 4 is held in the
 * extension storage instead of being dropped. Every field is optional and written only when it is
 * non-zero.
 */
using System;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="CrossPvpBattleReport")]
	public class CrossPvpBattleReport : global::ProtoBuf.IExtensible
	{
		private int _serviceId = default(int);
		/// <summary>
		/// serviceId 0 is not sent, so a receiver sees 0 whether or not it was set.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="serviceId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int serviceId
		{
			get { return _serviceId; }
			set { _serviceId = value; }
		}

		private long _playerId = default(long);
		/// <summary>
		/// A 64-bit varint. Ids below 128 take one byte, and each further 7 bits of magnitude add a
		/// byte, up to ten bytes for negative values.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long playerId
		{
			get { return _playerId; }
			set { _playerId = value; }
		}

		private int _score = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int score
		{
			get { return _score; }
			set { _score = value; }
		}

		private long _overTime = default(long);
		/// <summary>
		/// Tag 5 follows tag 3 directly, and any peer exchanging these bytes must use the same
		/// numbering or it will read overTime under the wrong member.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="overTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long overTime
		{
			get { return _overTime; }
			set { _overTime = value; }
		}

		private int _waitTime = default(int);
		/// <summary>
		/// waitTime is an int while overTime is a long, so code combining them has to widen
		/// waitTime first.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="waitTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int waitTime
		{
			get { return _waitTime; }
			set { _waitTime = value; }
		}

		private int _copper = default(int);
		/// <summary>
		/// copper 0 is omitted on the wire, and copper 100 encodes as key 0x38 then 0x64.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="copper", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int copper
		{
			get { return _copper; }
			set { _copper = value; }
		}

		private long _gameId = default(long);
		/// <summary>
		/// gameId under key 0x40 is the last member, and like playerId it is a long varint.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name="gameId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long gameId
		{
			get { return _gameId; }
			set { _gameId = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
